using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Text Paragraph Properties
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextParagraphProperties
	{
		/// <summary>
		/// Line Spacing
		/// </summary>
		public CT_TextSpacing lnSpc;
		
		/// <summary>
		/// Space Before
		/// </summary>
		public CT_TextSpacing spcBef;
		
		/// <summary>
		/// Space After
		/// </summary>
		public CT_TextSpacing spcAft;
		
		/// <summary>
		/// Bullet Color Follow Text
		/// </summary>
		public CT_TextBulletColorFollowText buClrTx;
		
		/// <summary>
		/// Bullet Color
		/// </summary>
		public CT_Color buClr;
		
		/// <summary>
		/// Bullet Size Follows Text
		/// </summary>
		public CT_TextBulletSizeFollowText buSzTx;
		
		/// <summary>
		/// Bullet Size Percentage
		/// </summary>
		public CT_TextBulletSizePercent buSzPct;
		
		/// <summary>
		/// Bullet Size Points
		/// </summary>
		public CT_TextBulletSizePoint buSzPts;
		
		/// <summary>
		/// Bullet Typeface Follows Text
		/// </summary>
		public CT_TextBulletTypefaceFollowText buFontTx;
		
		/// <summary>
		/// Bullet Typeface
		/// </summary>
		public CT_TextFont buFont;
		
		/// <summary>
		/// No Bullet
		/// </summary>
		public CT_TextNoBullet buNone;
		
		/// <summary>
		/// Auto Numbered Bullet
		/// </summary>
		public CT_TextAutonumberBullet buAutoNum;
		
		/// <summary>
		/// Character Bullet
		/// </summary>
		public CT_TextCharBullet buChar;
		
		/// <summary>
		/// Picture Bullet
		/// </summary>
		public CT_TextBlipBullet buBlip;
		
		/// <summary>
		/// Tab List
		/// </summary>
		[XmlArrayItem("tab", IsNullable=false)]
		public CT_TextTabStop[] tabLst;
		
		/// <summary>
		/// Text Character Properties
		/// </summary>
		public CT_TextCharacterProperties defRPr;
		
		/// <summary>
		/// Left Margin
		/// </summary>
		[XmlAttribute]
		public int marL;
		
		/// <summary>
		/// XmlSerializer writes marL only when this is true and sets it to true when reading finds
		/// the attribute; leaving it false drops the value.
		/// </summary>
		[XmlIgnore]
		public bool marLSpecified;
		
		/// <summary>
		/// Right Margin
		/// </summary>
		[XmlAttribute]
		public int marR;
		
		/// <summary>
		/// Same pairing rule as marLSpecified: false means marR is neither written nor was read.
		/// </summary>
		[XmlIgnore]
		public bool marRSpecified;
		
		/// <summary>
		/// Paragraph Level
		/// </summary>
		[XmlAttribute]
		public int lvl;
		
		/// <summary>
		/// Without this flag set, lvl 0 and a missing lvl cannot be told apart after reading.
		/// </summary>
		[XmlIgnore]
		public bool lvlSpecified;
		
		/// <summary>
		/// Indent Level
		/// </summary>
		[XmlAttribute]
		public int indent;
		
		[XmlIgnore]
		public bool indentSpecified;
		
		/// <summary>
		/// Text Alignment Type
		/// </summary>
		[XmlAttribute]
		public ST_TextAlignType algn;
		
		/// <summary>
		/// An enum attribute with no flag set is still skipped on write, even if algn holds a
		/// non-first value.
		/// </summary>
		[XmlIgnore]
		public bool algnSpecified;
		
		/// <summary>
		/// Default Tab Size
		/// </summary>
		[XmlAttribute]
		public int defTabSz;
		
		[XmlIgnore]
		public bool defTabSzSpecified;
		
		/// <summary>
		/// Right to Left 
		/// </summary>
		[XmlAttribute]
		public bool rtl;
		
		[XmlIgnore]
		public bool rtlSpecified;
		
		/// <summary>
		/// Written only when eaLnBrkSpecified is true.
		/// </summary>
		[XmlAttribute]
		public bool eaLnBrk;
		
		[XmlIgnore]
		public bool eaLnBrkSpecified;
		
		/// <summary>
		/// Font Alignment Type
		/// </summary>
		[XmlAttribute]
		public ST_TextFontAlignType fontAlgn;
		
		[XmlIgnore]
		public bool fontAlgnSpecified;
		
		/// <summary>
		/// Latin Line Break
		/// </summary>
		[XmlAttribute]
		public bool latinLnBrk;
		
		[XmlIgnore]
		public bool latinLnBrkSpecified;
		
		/// <summary>
		/// Hanging Punc
		/// </summary>
		[XmlAttribute]
		public bool hangingPunct;
		
		[XmlIgnore]
		public bool hangingPunctSpecified;
	}
}
