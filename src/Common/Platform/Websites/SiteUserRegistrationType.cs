/*
 * How a site user's registration is activated; the default, 0, needs no activation.
 */
namespace TorroZo.Common.Platform.Websites;

public enum SiteUserRegistrationType
{
    NoActivationRequired = 0,
    EmailActivation = 1,
    ManualActivation = 2
}
