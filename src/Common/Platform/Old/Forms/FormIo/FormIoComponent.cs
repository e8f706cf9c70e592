/*
 * Describes one component of a Form.io form definition: its input settings, plus a validation
 * block and a show condition held as nested objects.
 */
namespace TorroZo.Common.Platform.Old.Forms.FormIo;

public class FormIoComponent
{
    public bool Input { get; set; }
    public bool TableView { get; set; }
    public required string InputType { get; set; }
    public required string InputMask { get; set; }
    public required string Label { get; set; }
    public required string Key { get; set; }
    public required string Placeholder { get; set; }
    public required string Prefix { get; set; }
    public required string Suffix { get; set; }
    public bool Multiple { get; set; }
    public required string DefaultValue { get; set; }
    public bool Protected { get; set; }
    public bool Unique { get; set; }
    public bool Persistent { get; set; }
    public required FormIoComponentValidator Validate { get; set; }
    public required FormIoComponentCondition Conditional { get; set; }
    public required string Type { get; set; }
    /// <summary>
    /// Tags is a required array, so an initializer must supply one, even if it is empty.
    /// </summary>
    public required string[] Tags { get; set; }
    public bool LockKey { get; set; }
    public bool IsNew { get; set; }
}
/// <summary>
/// Holds the validation rules for a component: a required flag, length bounds, a pattern and custom
/// validation text.
/// </summary>
public class FormIoComponentValidator
{
    public bool Required { get; set; }
    public int MinLength { get; set; }
    public int MaxLength { get; set; }
    public required string Pattern { get; set; }
    public required string Custom { get; set; }
    public bool CustomPrivate { get; set; }
}
/// <summary>
/// Holds the condition for showing a component; Show, When and Eq are all kept as text.
/// </summary>
public class FormIoComponentCondition
{
    public required string Show { get; set; }
    public required string When { get; set; }
    public required string Eq { get; set; }
}
