/*
 * Typed campaign performance figures: integer send and engagement counts plus decimal conversion
 * rate, revenue and ROI, none of which this class computes.
 */
namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignMetrics
{
    public int TotalSent { get; set; }
    public int TotalDelivered { get; set; }
    public int TotalOpened { get; set; }
    public int TotalClicked { get; set; }
    public int TotalConversions { get; set; }
    public decimal ConversionRate { get; set; }
    public decimal Revenue { get; set; }
    public decimal ROI { get; set; }
}
