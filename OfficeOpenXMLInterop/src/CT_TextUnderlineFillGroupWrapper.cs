/*
 * Holds at most one underline fill in Item. On write, XmlSerializer picks the element name, such
 * as pattFill or solidFill, from Item's runtime type; on read, the element name picks the type.
 */
using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Text Underline Fill 
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextUnderlineFillGroupWrapper
	{
		[XmlElement("pattFill", typeof(CT_PatternFillProperties))]
		[XmlElement("gradFill", typeof(CT_GradientFillProperties))]
		[XmlElement("grpFill", typeof(CT_GroupFillProperties))]
		[XmlElement("blipFill", typeof(CT_BlipFillProperties))]
		[XmlElement("noFill", typeof(CT_NoFillProperties))]
		[XmlElement("solidFill", typeof(CT_SolidColorFillProperties))]
		public object Item;
	}
}
