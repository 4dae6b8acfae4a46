using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Fill Style List
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_FillStyleList
	{
		/// <summary>
		/// Fill
		/// </summary>
		[XmlElement("grpFill", typeof(CT_GroupFillProperties))]
		[XmlElement("solidFill", typeof(CT_SolidColorFillProperties))]
		[XmlElement("blipFill", typeof(CT_BlipFillProperties))]
		[XmlElement("noFill", typeof(CT_NoFillProperties))]
		[XmlElement("pattFill", typeof(CT_PatternFillProperties))]
		[XmlElement("gradFill", typeof(CT_GradientFillProperties))]
		public object[] Items;
	}
}
