/*
 * Groups a theme's fill, line, effect and background fill style lists for XmlSerializer;
 * lnStyleLst and effectStyleLst are written as wrapper elements holding ln or effectStyle
 * children.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_StyleMatrix
	{
		public CT_FillStyleList fillStyleLst;
		
		[XmlArrayItem("ln", IsNullable=false)]
		public CT_LineProperties[] lnStyleLst;
		
		[XmlArrayItem("effectStyle", IsNullable=false)]
		public CT_EffectStyleItem[] effectStyleLst;
		
		public CT_FillStyleList bgFillStyleLst;
		
		/// <summary>
		/// Matrix Name
		/// </summary>
		[XmlAttribute]
		[DefaultValue("")]
		public string name;
		
		/// <summary>
		/// An empty name matches DefaultValue(""), so name is omitted from output until it is given
		/// text.
		/// </summary>
		public CT_StyleMatrix()
		{
			this.name = "";
		}
	}
}
