using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Color Scheme
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ColorScheme
	{
		/// <summary>
		/// Dark 1
		/// </summary>
		public CT_Color dk1;
		
		/// <summary>
		/// Light 1
		/// </summary>
		public CT_Color lt1;
		
		/// <summary>
		/// Dark 2
		/// </summary>
		public CT_Color dk2;
		
		/// <summary>
		/// Light 2
		/// </summary>
		public CT_Color lt2;
		
		/// <summary>
		/// Accent 1
		/// </summary>
		public CT_Color accent1;
		
		/// <summary>
		/// Accent 2
		/// </summary>
		public CT_Color accent2;
		
		/// <summary>
		/// Accent 3
		/// </summary>
		public CT_Color accent3;
		
		/// <summary>
		/// Accent 4
		/// </summary>
		public CT_Color accent4;
		
		/// <summary>
		/// Accent 5
		/// </summary>
		public CT_Color accent5;
		
		/// <summary>
		/// Accent 6
		/// </summary>
		public CT_Color accent6;
		
		/// <summary>
		/// Hyperlink 
		/// </summary>
		public CT_Color hlink;
		
		/// <summary>
		/// Followed Hyperlink
		/// </summary>
		public CT_Color folHlink;
		
		/// <summary>
		/// Color Scheme Name
		/// </summary>
		[XmlAttribute]
		public string name;
	}
}
