/*
 * Reservation states as string constants, where nameof makes each value equal its own name.
 */
namespace TorroZo.Biz.Inventory;

public static class ReservationStatus
{
    public const string Active = nameof(Active);
    public const string Released = nameof(Released);
    public const string Converted = nameof(Converted);
}
