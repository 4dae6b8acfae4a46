using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// 3D Shape Properties 
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Shape3D
	{
		/// <summary>
		/// Top Bevel
		/// </summary>
		public CT_Bevel bevelT;
		
		/// <summary>
		/// Bottom Bevel
		/// </summary>
		public CT_Bevel bevelB;
		
		/// <summary>
		/// Extrusion Color
		/// </summary>
		public CT_Color extrusionClr;
		
		/// <summary>
		/// Contour Color
		/// </summary>
		public CT_Color contourClr;
		
		/// <summary>
		/// XmlSerializer omits an attribute whose value equals its DefaultValue, so zero depth
		/// writes nothing.
		/// </summary>
		[DefaultValue(typeof(long), "0")]
		[XmlAttribute]
		public long z;
		
		[XmlAttribute]
		[DefaultValue(typeof(long), "0")]
		public long extrusionH;
		
		[XmlAttribute]
		[DefaultValue(typeof(long), "0")]
		public long contourW;
		
		[XmlAttribute]
		[DefaultValue(ST_PresetMaterialType.warmMatte)]
		public ST_PresetMaterialType prstMaterial;
		
		/// <summary>
		/// These assignments must stay equal to the DefaultValue attributes; if they differ, a new
		/// object would write the default and read back the constructor value.
		/// </summary>
		public CT_Shape3D()
		{
			this.z = 0L;
			this.extrusionH = 0L;
			this.contourW = 0L;
			this.prstMaterial = ST_PresetMaterialType.warmMatte;
		}
	}
}
