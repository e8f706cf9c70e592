/*
 * Lists field input kinds, numbered in groups of tens. Unspecified (0) is the default, and
 * CustomDisplay sits alone at 100.
 */
using System.Text.Json.Serialization;
namespace TorroZo.Common.Platform.Entities;


public enum EntityFieldType
{
    Unspecified = 0,
    
    // Choice Fields
    DropdownList = 1,
    RadioList = 2,
    Checkboxes = 3,
    TextBox = 4,
    SingleCheckbox = 5,

    // Input Fields
    MultilineTextbox = 10,
    RichHtmlContent = 11,
    Datepicker = 20,
    FileUpload = 30,
    
    ColorSquares = 40,
    Swatches = 41,
    
    CustomDisplay = 100

}
