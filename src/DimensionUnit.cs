namespace TorroZo;

/// <summary>
/// Shared unit of measure for dimensions and weights.
/// </summary>
public enum DimensionUnit
{
    /// <summary>
    /// One list holds both length and weight units, so callers must check the unit fits the
    /// quantity being measured.
    /// </summary>
    Centimetre = 0,
    Millimetre = 1,
    Metre      = 2,
    Inch       = 3,
    Foot       = 4,
    Gram       = 5,
    Kilogram   = 6,
    Pound      = 7,
    Ounce      = 8
}
