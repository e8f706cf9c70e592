using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroZo.Common.Platform;
using TorroZo.Common.Platform.Biz.Campaigns;
using TorroZo.Common.Platform.Biz.Products;
using TorroZo.Common.Platform.Messaging;
using TorroZo.Common.Platform.Old.Products;
using TorroZo.DTOs.Orders;

namespace TorroZo.Models.Tests.Platform;

public class ValidationAndSlipTests
{
    private static List<ValidationResult> Validate(object dto)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void Cancellation_reason_is_optional_but_at_most_2000_characters()
    {
        Assert.Empty(Validate(new OrderCancelDto()));
        var error = Assert.Single(Validate(new OrderCancelDto { Reason = new string('x', 2001) }));
        Assert.Equal("Cancellation reason must be 2000 characters or less", error.ErrorMessage);
    }

    [Fact]
    public void Attachment_needs_a_file_name_and_content_type_within_their_lengths()
    {
        Assert.Empty(Validate(new MessageAttachment { FileName = new string('a', 255), ContentType = new string('t', 100) }));
        Assert.Equal(["FileName", "ContentType"],
            Validate(new MessageAttachment()).SelectMany(r => r.MemberNames));
        Assert.Equal(["FileName", "ContentType"],
            Validate(new MessageAttachment { FileName = new string('a', 256), ContentType = new string('t', 101) }).SelectMany(r => r.MemberNames));
    }

    [Fact]
    public void Coupon_code_is_read_from_json()
    {
        Assert.Equal("SUMMER", JsonConvert.DeserializeObject<CouponCode>("""{"Code":"SUMMER"}""")!.Code);
    }

    [Fact]
    public void Other_price_change_reasons_read_back_as_other()
    {
        Assert.Equal("Other", PriceChangeReason.Other.ToString());
        Assert.Equal("Other", TierPriceChangeType.Other.ToString());
    }

    [Fact]
    public void Each_merchant_customer_metrics_report_reads_its_own_view()
    {
        Assert.Equal(4, new[]
        {
            DbSchema.Legacy.MerchantCustomerEfficiencyMetrics.Name, DbSchema.Legacy.MerchantCustomerEngagementMetrics.Name,
            DbSchema.Legacy.MerchantCustomerLoyaltyMetrics.Name, DbSchema.Legacy.MerchantCustomerValueMetrics.Name,
        }.Distinct().Count());
    }
}
