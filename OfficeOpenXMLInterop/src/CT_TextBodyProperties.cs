/*
 * Holds text body layout settings (warp, autofit, 3D, insets, columns, anchoring, overflow) for
 * XmlSerializer. Every value-type attribute except upright is paired with an XmlIgnore'd Specified
 * flag. The serializer writes the attribute only when its flag is true, and it sets the flag when
 * it reads the attribute. Callers that assign a value must therefore also set its flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Text Body Properties 
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBodyProperties
	{
		/// <summary>
		/// Preset Text Warp
		/// </summary>
		public CT_PresetTextShape prstTxWarp;
		
		/// <summary>
		/// Each of the three autofit fields is its own optional element, written whenever it is
		/// non-null.
		/// </summary>
		public CT_TextNoAutofit noAutofit;
		
		public CT_TextNormalAutofit normAutofit;
		
		public CT_TextShapeAutofit spAutoFit;
		
		/// <summary>
		/// 3D Scene Properties
		/// </summary>
		public CT_Scene3D scene3d;
		
		/// <summary>
		/// 3D Shape Properties 
		/// </summary>
		public CT_Shape3D sp3d;
		
		/// <summary>
		/// Flat Text Z Ordering
		/// </summary>
		public CT_FlatText flatTx;
		
		/// <summary>
		/// Rotation
		/// </summary>
		[XmlAttribute]
		public int rot;
		
		/// <summary>
		/// If rot is assigned but rotSpecified stays false, the attribute is dropped on write; rot
		/// = 0 with the flag set is still written.
		/// </summary>
		[XmlIgnore]
		public bool rotSpecified;
		
		[XmlAttribute]
		public bool spcFirstLastPara;
		
		[XmlIgnore]
		public bool spcFirstLastParaSpecified;
		
		[XmlAttribute]
		public ST_TextVertOverflowType vertOverflow;
		
		[XmlIgnore]
		public bool vertOverflowSpecified;
		
		[XmlAttribute]
		public ST_TextHorzOverflowType horzOverflow;
		
		[XmlIgnore]
		public bool horzOverflowSpecified;
		
		[XmlAttribute]
		public ST_TextVerticalType vert;
		
		[XmlIgnore]
		public bool vertSpecified;
		
		[XmlAttribute]
		public ST_TextWrappingType wrap;
		
		[XmlIgnore]
		public bool wrapSpecified;
		
		/// <summary>
		/// The four insets are independent: setting only lIns and lInsSpecified writes lIns alone.
		/// </summary>
		[XmlAttribute]
		public int lIns;
		
		[XmlIgnore]
		public bool lInsSpecified;
		
		[XmlAttribute]
		public int tIns;
		
		[XmlIgnore]
		public bool tInsSpecified;
		
		[XmlAttribute]
		public int rIns;
		
		[XmlIgnore]
		public bool rInsSpecified;
		
		[XmlAttribute]
		public int bIns;
		
		[XmlIgnore]
		public bool bInsSpecified;
		
		[XmlAttribute]
		public int numCol;
		
		[XmlIgnore]
		public bool numColSpecified;
		
		[XmlAttribute]
		public int spcCol;
		
		[XmlIgnore]
		public bool spcColSpecified;
		
		[XmlAttribute]
		public bool rtlCol;
		
		[XmlIgnore]
		public bool rtlColSpecified;
		
		[XmlAttribute]
		public bool fromWordArt;
		
		[XmlIgnore]
		public bool fromWordArtSpecified;
		
		[XmlAttribute]
		public ST_TextAnchoringType anchor;
		
		[XmlIgnore]
		public bool anchorSpecified;
		
		[XmlAttribute]
		public bool anchorCtr;
		
		[XmlIgnore]
		public bool anchorCtrSpecified;
		
		[XmlAttribute]
		public bool forceAA;
		
		[XmlIgnore]
		public bool forceAASpecified;
		
		/// <summary>
		/// upright has no Specified flag; because false matches DefaultValue, it appears in output
		/// only when true.
		/// </summary>
		[XmlAttribute]
		[DefaultValue(false)]
		public bool upright;
		
		[XmlAttribute]
		public bool compatLnSpc;
		
		[XmlIgnore]
		public bool compatLnSpcSpecified;
		
		public CT_TextBodyProperties()
		{
			this.upright = false;
		}
	}
}
