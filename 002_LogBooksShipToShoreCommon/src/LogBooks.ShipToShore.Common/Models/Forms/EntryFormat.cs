/*
 * Export formats, each tagged with an upper-case Description label.
 */
using System.ComponentModel;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public enum EntryFormat
{
	[Description("CSV")]
	Csv,
	[Description("JSON")]
	Json,
	[Description("XML")]
	Xml
}
