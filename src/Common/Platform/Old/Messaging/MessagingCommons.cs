/*
 * Defines message sender kinds and backend storage kinds, numbered from 0 in steps of 10 except
 * CustomAddress at 90.
 */
namespace TorroZo.Common.Platform.Old.Messaging;

public enum TorroZoMessageSenderType
{
    AccountPrimaryAdminUser = 0, 
    CurrentUserContact = 10,
    CustomAddress = 90
}

public enum TorroZoMessageBackendStorageType
{
    General = 0,
    Quarantine = 10,
    Dropped = 20
}
