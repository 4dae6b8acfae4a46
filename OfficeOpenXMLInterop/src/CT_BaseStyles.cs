using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Theme elements: the colour, font and format schemes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_BaseStyles
	{
		public CT_ColorScheme clrScheme;
		
		public CT_FontScheme fontScheme;
		
		public CT_StyleMatrix fmtScheme;
	}

	/// <summary>
	/// Font Scheme
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_FontScheme
	{
		public CT_FontCollection majorFont;
		
		public CT_FontCollection minorFont;
		
		[XmlAttribute]
		public string name;
	}

	/// <summary>
	/// Major or minor fonts: the Latin, East Asian and complex script typefaces, then one
	/// typeface for each script that has its own.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_FontCollection
	{
		public CT_TextFont latin;
		
		public CT_TextFont ea;
		
		public CT_TextFont cs;
		
		[XmlElement("font")]
		public CT_SupplementalFont[] font;
	}

	/// <summary>
	/// Text font; an empty typeface is written, as the schema requires the attribute.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextFont
	{
		[XmlAttribute]
		public string typeface;
		
		[XmlAttribute]
		public string panose;
	}

	/// <summary>
	/// Supplemental Font
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SupplementalFont
	{
		[XmlAttribute]
		public string script;
		
		[XmlAttribute]
		public string typeface;
	}

	/// <summary>
	/// Extra Color Scheme
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ColorSchemeAndMapping
	{
		public CT_ColorScheme clrScheme;
		
		public CT_ColorMapping clrMap;
	}

	/// <summary>
	/// Object Defaults
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ObjectStyleDefaults
	{
	}
}
