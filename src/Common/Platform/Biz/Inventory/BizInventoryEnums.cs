/*
 * Defines inventory value sets for barcode formats, whether prices include VAT, and kinds of stock
 * operations, all with explicit numbers.
 */
namespace TorroZo.Common.Platform.Biz.Inventory;


public enum BarcodeFormat
{
    /// <summary>
    /// Variants follow their family base, e.g. CODE128A to CODE128C are 11 to 13 after CODE128 at
    /// 10.
    /// </summary>
    CODE128 = 10,
    CODE128A = 11,
    CODE128B = 12,
    CODE128C = 13,
    UPC = 20,
    EAN8 = 21,
    EAN5 = 22,
    EAN2 = 23,
    CODE39 = 30,
    ITF14 = 40,
    MSI = 50,
    MSI10 = 51,
    MSI11 = 52,
    MSI1010 = 53,
    MSI1110 = 54,
    Pharmacode = 60,
    Codabar = 70,
}

public enum PriceVatCalculationType
{
    VatExclusive = 0, VatInclusive = 10
}

public enum StockOperationType
{
    Unknown = 0,
    StockIn = 10,
    StockOut = 20,
    StockReserved = 30,
    StockReleased = 35,
    StockRequest = 40,
    StockDamage = 50,
    StockReturn = 60,
    StockCorrection = 99
}
