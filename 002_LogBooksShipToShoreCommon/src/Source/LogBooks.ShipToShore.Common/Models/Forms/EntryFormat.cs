/*
 * Defines three entry formats, each tagged with an upper-case Description attribute label.
 */
using System.ComponentModel;

#nullable disable

namespace LogBooks.ShipToShore.Common.Models.Forms;

public enum EntryFormat
{
    [Description("CSV")]
    Csv,

    [Description("JSON")]
    Json,

    [Description("XML")]
    Xml
}
