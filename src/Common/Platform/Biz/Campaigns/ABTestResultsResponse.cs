/*
 * Response shape for one A/B test's results on a campaign: status, start and end times, raw
 * results JSON, significance flag, winning variant name and confidence level.
 */
using TorroZo;
using System;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class ABTestResultsResponse
{
    public DbObjectId Id { get; set; }
    public DbObjectId CampaignId { get; set; }
    public string Name { get; set; } = string.Empty;
    public ABTestStatus TestStatus { get; set; }
    public DateTime? StartedOnUtc { get; set; }
    public DateTime? EndedOnUtc { get; set; }
    public string? ResultsJson { get; set; }
    public bool IsSignificant { get; set; }
    public string? WinningVariant { get; set; }
    public decimal ConfidenceLevel { get; set; }
    public string? Notes { get; set; }
}
