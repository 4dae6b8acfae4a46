using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Linear gradient shading: ang in 60000ths of a degree. Each attribute is written only while
	/// its Specified flag is true.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_LinearShadeProperties
	{
		[XmlAttribute]
		public int ang;
		
		[XmlIgnore]
		public bool angSpecified;
		
		[XmlAttribute]
		public bool scaled;
		
		[XmlIgnore]
		public bool scaledSpecified;
	}

	/// <summary>
	/// Path gradient shading; fillToRect gives the focus as insets from each edge.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PathShadeProperties
	{
		public CT_RelativeRect fillToRect;
		
		[XmlAttribute]
		public ST_PathShadeType path;
		
		[XmlIgnore]
		public bool pathSpecified;
	}

	/// <summary>
	/// Relative rectangle: insets from each edge in thousandths of a percent; zero is left out.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_RelativeRect
	{
		[XmlAttribute]
		[DefaultValue(0)]
		public int l;
		
		[XmlAttribute]
		[DefaultValue(0)]
		public int t;
		
		[XmlAttribute]
		[DefaultValue(0)]
		public int r;
		
		[XmlAttribute]
		[DefaultValue(0)]
		public int b;
	}

	/// <summary>
	/// Picture fill. Inside a theme file blip.embed holds a relationship id; the editor and
	/// OpenSave hold a file path there instead.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_BlipFillProperties
	{
		public CT_Blip blip;
		
		public CT_TileInfoProperties tile;
		
		public CT_StretchInfoProperties stretch;
		
		[XmlAttribute]
		[DefaultValue(false)]
		public bool rotWithShape;
	}

	/// <summary>
	/// Blip: the picture and the effects applied to it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Blip
	{
		[XmlElement("duotone", typeof(CT_DuotoneEffect))]
		public object[] Items;
		
		[XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://schemas.openxmlformats.org/officeDocument/2006/relationships")]
		public string embed;
	}

	/// <summary>
	/// Tile: offsets in EMU, scales in thousandths of a percent.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TileInfoProperties
	{
		[XmlAttribute]
		public long tx;
		
		[XmlIgnore]
		public bool txSpecified;
		
		[XmlAttribute]
		public long ty;
		
		[XmlIgnore]
		public bool tySpecified;
		
		[XmlAttribute]
		public int sx;
		
		[XmlIgnore]
		public bool sxSpecified;
		
		[XmlAttribute]
		public int sy;
		
		[XmlIgnore]
		public bool sySpecified;
		
		[XmlAttribute]
		public ST_TileFlipMode flip;
		
		[XmlIgnore]
		public bool flipSpecified;
		
		[XmlAttribute]
		public ST_RectAlignment algn;
		
		[XmlIgnore]
		public bool algnSpecified;
	}

	/// <summary>
	/// Stretch
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_StretchInfoProperties
	{
		public CT_RelativeRect fillRect;
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_NoFillProperties
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GroupFillProperties
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PatternFillProperties
	{
	}

	/// <summary>
	/// Outline: width in EMU, then end cap, compound type and pen alignment, each written only
	/// while its Specified flag is true.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_LineProperties
	{
		public CT_NoFillProperties noFill;
		
		public CT_SolidColorFillProperties solidFill;
		
		public CT_GradientFillProperties gradFill;
		
		public CT_PatternFillProperties pattFill;
		
		public CT_PresetLineDashProperties prstDash;
		
		public CT_LineJoinMiterProperties miter;
		
		[XmlAttribute]
		public int w;
		
		[XmlIgnore]
		public bool wSpecified;
		
		[XmlAttribute]
		public ST_LineCap cap;
		
		[XmlIgnore]
		public bool capSpecified;
		
		[XmlAttribute]
		public ST_CompoundLine cmpd;
		
		[XmlIgnore]
		public bool cmpdSpecified;
		
		[XmlAttribute]
		public ST_PenAlignment algn;
		
		[XmlIgnore]
		public bool algnSpecified;
	}

	/// <summary>
	/// Preset Dash
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PresetLineDashProperties
	{
		[XmlAttribute]
		public ST_PresetLineDashVal val;
		
		[XmlIgnore]
		public bool valSpecified;
	}

	/// <summary>
	/// Miter line join, as Office writes it into the line styles of its themes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_LineJoinMiterProperties
	{
		[XmlAttribute]
		public int lim;
		
		[XmlIgnore]
		public bool limSpecified;
	}
}
