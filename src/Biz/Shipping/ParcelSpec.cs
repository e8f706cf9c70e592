namespace TorroZo.Biz.Shipping;

/// <summary>Physical parcel dimensions + declared value for one booking.</summary>
public sealed record ParcelSpec(
    decimal WeightKg,
    decimal LengthCm,
    decimal WidthCm,
    decimal HeightCm,
    decimal DeclaredValue);
