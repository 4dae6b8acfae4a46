using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Color: one of the six colour choices; only one is meant to be set.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Color
	{
		public CT_ScRgbColor scrgbClr;
		
		public CT_SRgbColor srgbClr;
		
		public CT_HslColor hslClr;
		
		public CT_SystemColor sysClr;
		
		public CT_SchemeColor schemeClr;
		
		public CT_PresetColor prstClr;
	}

	/// <summary>
	/// Solid Fill
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SolidColorFillProperties : CT_Color
	{
	}

	/// <summary>
	/// Custom color: a colour of the theme's custom colour list, with an optional name.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_CustomColor : CT_Color
	{
		[XmlAttribute]
		public string name;
	}

	/// <summary>
	/// Gradient stop: a colour at a position in thousandths of a percent, 0 to 100000.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GradientStop : CT_Color
	{
		[XmlAttribute]
		public int pos;
	}

	/// <summary>
	/// The colour transform elements that every colour model but scrgbClr shares, with the names
	/// and in the order of CT_ScRgbColor. Base class members are written before the derived
	/// class's, and the val attributes of the colour models follow as attributes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public abstract class EG_ColorTransform
	{
		[XmlElement("tint")]
		public CT_PositiveFixedPercentage tint;
		
		[XmlElement("shade")]
		public CT_PositiveFixedPercentage shade;
		
		[XmlElement("comp")]
		public CT_ComplementTransform comp;
		
		[XmlElement("inv")]
		public CT_InverseTransform inv;
		
		[XmlElement("gray")]
		public CT_GrayscaleTransform gray;
		
		[XmlElement("alpha")]
		public CT_PositiveFixedPercentage alpha;
		
		[XmlElement("alphaOff")]
		public CT_FixedPercentage alphaOff;
		
		[XmlElement("alphaMod")]
		public CT_PositivePercentage alphaMod;
		
		[XmlElement("hue")]
		public CT_PositiveFixedAngle hue;
		
		[XmlElement("hueOff")]
		public CT_Angle hueOff;
		
		[XmlElement("hueMod")]
		public CT_PositivePercentage hueMod;
		
		[XmlElement("sat")]
		public CT_Percentage sat;
		
		[XmlElement("satOff")]
		public CT_Percentage satOff;
		
		[XmlElement("satMod")]
		public CT_Percentage satMod;
		
		[XmlElement("lum")]
		public CT_Percentage lum;
		
		[XmlElement("lumOff")]
		public CT_Percentage lumOff;
		
		[XmlElement("lumMod")]
		public CT_Percentage lumMod;
		
		[XmlElement("red")]
		public CT_Percentage red;
		
		[XmlElement("redOff")]
		public CT_Percentage redOff;
		
		[XmlElement("redMod")]
		public CT_Percentage redMod;
		
		[XmlElement("green")]
		public CT_Percentage green;
		
		[XmlElement("greenOff")]
		public CT_Percentage greenOff;
		
		[XmlElement("greenMod")]
		public CT_Percentage greenMod;
		
		[XmlElement("blue")]
		public CT_Percentage blue;
		
		[XmlElement("blueOff")]
		public CT_Percentage blueOff;
		
		[XmlElement("blueMod")]
		public CT_Percentage blueMod;
		
		[XmlElement("gamma")]
		public CT_GammaTransform gamma;
		
		[XmlElement("invGamma")]
		public CT_InverseGammaTransform invGamma;
	}

	/// <summary>
	/// RGB colour as three bytes, written as hexBinary, e.g. FF0000 for red.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SRgbColor : EG_ColorTransform
	{
		[XmlAttribute(DataType="hexBinary")]
		public byte[] val;
	}

	/// <summary>
	/// Scheme colour, resolved against the colour scheme; phClr takes the shape's own colour.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SchemeColor : EG_ColorTransform
	{
		[XmlAttribute]
		public ST_SchemeColorVal val;
	}

	/// <summary>
	/// System colour; lastClr keeps the colour it had when last computed, and is left out when
	/// null.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SystemColor : EG_ColorTransform
	{
		[XmlAttribute]
		public ST_SystemColorVal val;
		
		[XmlAttribute(DataType="hexBinary")]
		public byte[] lastClr;
	}

	/// <summary>
	/// Hue in 60000ths of a degree; saturation and luminance in thousandths of a percent. The
	/// transforms of the same names are elements, so these attribute fields carry a 1.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_HslColor : EG_ColorTransform
	{
		[XmlAttribute("hue")]
		public int hue1;
		
		[XmlAttribute("sat")]
		public int sat1;
		
		[XmlAttribute("lum")]
		public int lum1;
	}

	/// <summary>
	/// Preset Color
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PresetColor : EG_ColorTransform
	{
		[XmlAttribute]
		public ST_PresetColorVal val;
	}

	/// <summary>
	/// The value types of the colour transforms: percentages in thousandths of a percent, angles
	/// in 60000ths of a degree. val is required, so it is always written.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Percentage
	{
		[XmlAttribute]
		public int val;
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PositivePercentage : CT_Percentage
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_FixedPercentage : CT_Percentage
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PositiveFixedPercentage : CT_Percentage
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Angle : CT_Percentage
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PositiveFixedAngle : CT_Percentage
	{
	}

	/// <summary>
	/// Transforms that take no value: their presence alone applies them.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ComplementTransform
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_InverseTransform
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GrayscaleTransform
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GammaTransform
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_InverseGammaTransform
	{
	}
}
