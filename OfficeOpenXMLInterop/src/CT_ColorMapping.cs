/*
 * Maps each of twelve theme color slots to a scheme index, each as an XML attribute. No field has
 * a DefaultValue or a Specified flag, so XmlSerializer writes all twelve on every save, and an
 * attribute missing on read leaves that field at its enum's zero value.
 */
using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Color Mapping
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ColorMapping
	{
		[XmlAttribute]
		public ST_ColorSchemeIndex bg1;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex tx1;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex bg2;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex tx2;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent1;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent2;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent3;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent4;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent5;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex accent6;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex hlink;
		
		[XmlAttribute]
		public ST_ColorSchemeIndex folHlink;
	}
}
