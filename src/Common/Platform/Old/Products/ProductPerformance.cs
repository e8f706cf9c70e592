/*
 * Holds view, enquiry, sales and advert counters and totals in biz_product_performance, with
 * kebab-case field names. It derives from BaseEntity rather than the legacy base.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("biz_product_performance", DbNamingConvention.KebabCase)]
public class ProductPerformance:BaseEntity
{
    
    public int WebviewCount { get; set; }
    /// <summary>
    /// Every Last*OnUtc date starts at DateTime.MinValue rather than null. A product with no such
    /// event reads as that minimum date.
    /// </summary>
    public DateTime LastWebViewOnUtc { get; set; } = DateTime.MinValue;
    public int EnquiryCount { get; set; }
    public DateTime LastEnquiryOnUtc { get; set; } = DateTime.MinValue;
    public int SalesCount { get; set; }
    public DateTime LastSalesOnUtc { get; set; } = DateTime.MinValue;
    public decimal AdvertTotal { get; set; }
    public DateTime LastAdvertOnUtc { get; set; } = DateTime.MinValue;
    public decimal SalesTotal { get; set; }
    public int TotalReviews { get; set; }
    public int AverageStars { get; set; }
    public int PerformanceRate { get; set; }
}
