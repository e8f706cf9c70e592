/*
 * Top level of a Form.io form definition: its title, display, type, name, path and list of
 * components, all required.
 */
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Old.Forms.FormIo;

public class FormIoDTO
{
    public required string Title { get; set; }
    public required string Display { get; set; }
    public required string Type { get; set; }
    public required string Name { get; set; }
    public required string Path { get; set; }
    public required List<FormIoComponent> Components { get; set; }
}
