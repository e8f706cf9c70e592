/*
 * Defines campaign statuses and channel types, each pinned to explicit integer values.
 */
using FluentValidation;
using TorroZo.Restme.Utils;

namespace TorroZo.Biz.Campaigns;

public enum CampaignStatus
{
    Draft = 0,
    Active = 1,
    Completed = 2
}

public enum CampaignType
{
    Email = 0,
    Sms = 1,
    Social = 2,
    Push = 3
}
