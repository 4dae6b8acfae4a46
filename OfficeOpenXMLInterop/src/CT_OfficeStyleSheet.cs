using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Office Style Definitions 
	/// </summary>
	[Serializable]
	[XmlRoot("theme", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main", IsNullable=false)]
	public class CT_OfficeStyleSheet
	{
		/// <summary>
		/// THEME ELEMENTS
		/// </summary>
		public CT_BaseStyles themeElements;
		
		/// <summary>
		/// OBJECT DEFAULTS
		/// </summary>
		public CT_ObjectStyleDefaults objectDefaults;
		
		/// <summary>
		/// EXTRA COLOR SCHEMES
		/// </summary>
		[XmlArrayItem("extraClrScheme", IsNullable=false)]
		public CT_ColorSchemeAndMapping[] extraClrSchemeLst;
		
		/// <summary>
		/// CUSTOM COLOR LIST
		/// </summary>
		[XmlArrayItem("custClr", IsNullable=false)]
		public CT_CustomColor[] custClrLst;
		
		/// <summary>
		/// STYLE NAME
		/// </summary>
		[XmlAttribute]
		[DefaultValue("")]
		public string name;
		
		/// <summary>
		/// Setting name to the DefaultValue keeps the attribute off the theme root until it is
		/// given a value.
		/// </summary>
		public CT_OfficeStyleSheet()
		{
			this.name = "";
		}
	}

}
