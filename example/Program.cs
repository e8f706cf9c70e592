// A short tour of a few jobs the TorroZo model library offers its callers.
using TorroZo.Biz.Products;
using TorroZo.Common.Platform.Accounts;
using TorroZo.Common.Platform.Global;
using TorroZo.Common.Platform.Storage;

// The first code has its correct check digit and prints True; the second differs only in that last
// digit and prints False.
Console.WriteLine($"GTIN 4006381333931 valid: {GtinValidator.IsValid("4006381333931")}");
Console.WriteLine($"GTIN 4006381333932 valid: {GtinValidator.IsValid("4006381333932")}");

Console.WriteLine($"Product picture: {OeStoragePaths.Products.ProductPicture(5, 9, "a.jpg")}");
Console.WriteLine($"Cached media:    {OeStoragePaths.FileItems.GenericFileCachePath(42, ".jpg", StorageType.WebsiteMedia, 100, 50, true)}");
Console.WriteLine($"Order PDF:       {OeStoragePaths.BusinessDocs.OrderConfirmationPdfPath(5, 77)}");

// The Starter tier's settings supply both the name and the monthly price printed next.
var tier = MerchantTierConfig.GetTierConfig(MerchantTier.Starter);
// The monthly price including VAT is printed with two decimal places.
Console.WriteLine($"{tier.Name} tier: {tier.GetMonthlyPriceInclVat():0.00} a month incl. VAT");
