using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Text Character Properties
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextCharacterProperties
	{
		/// <summary>
		/// Outline
		/// </summary>
		public CT_LineProperties ln;
		
		/// <summary>
		/// These six fill fields are separate, so setting more than one writes each as its own
		/// element.
		/// </summary>
		public CT_NoFillProperties noFill;
		
		public CT_SolidColorFillProperties solidFill;
		
		public CT_GradientFillProperties gradFill;
		
		public CT_BlipFillProperties blipFill;
		
		public CT_PatternFillProperties pattFill;
		
		public CT_GroupFillProperties grpFill;
		
		/// <summary>
		/// Effect Container
		/// </summary>
		public CT_EffectList effectLst;
		
		/// <summary>
		/// Effect Properties
		/// </summary>
		public CT_EffectContainer effectDag;
		
		/// <summary>
		/// Highlight Color
		/// </summary>
		public CT_Color highlight;
		
		/// <summary>
		/// Underline Stroke Follow Text
		/// </summary>
		public CT_TextUnderlineLineFollowText uLnTx;
		
		/// <summary>
		/// Underline Stroke
		/// </summary>
		public CT_LineProperties uLn;
		
		/// <summary>
		/// Underline Fill Follow Text
		/// </summary>
		public CT_TextUnderlineFillFollowText uFillTx;
		
		/// <summary>
		/// Underline Fill Properties
		/// </summary>
		public CT_TextUnderlineFillGroupWrapper uFill;
		
		/// <summary>
		/// Latin Font
		/// </summary>
		public CT_TextFont latin;
		
		/// <summary>
		/// East Asian Font
		/// </summary>
		public CT_TextFont ea;
		
		/// <summary>
		/// Complex script Font
		/// </summary>
		public CT_TextFont cs;
		
		/// <summary>
		/// Symbol Font
		/// </summary>
		public CT_TextFont sym;
		
		/// <summary>
		/// Click Hyperlink
		/// </summary>
		public CT_Hyperlink hlinkClick;
		
		/// <summary>
		/// Mouse-Over Hyperlink
		/// </summary>
		public CT_Hyperlink hlinkMouseOver;
		
		/// <summary>
		/// Kumimoji
		/// </summary>
		[XmlAttribute]
		public bool kumimoji;
		
		[XmlIgnore]
		public bool kumimojiSpecified;
		
		/// <summary>
		/// Null strings are omitted on write; there is no Specified flag for lang or altLang.
		/// </summary>
		[XmlAttribute]
		public string lang;
		
		[XmlAttribute]
		public string altLang;
		
		/// <summary>
		/// Font Size
		/// </summary>
		[XmlAttribute]
		public int sz;
		
		[XmlIgnore]
		public bool szSpecified;
		
		/// <summary>
		/// Bold
		/// </summary>
		[XmlAttribute]
		public bool b;
		
		[XmlIgnore]
		public bool bSpecified;
		
		/// <summary>
		/// Italic
		/// </summary>
		[XmlAttribute]
		public bool i;
		
		[XmlIgnore]
		public bool iSpecified;
		
		/// <summary>
		/// Underline
		/// </summary>
		[XmlAttribute]
		public ST_TextUnderlineType u;
		
		[XmlIgnore]
		public bool uSpecified;
		
		/// <summary>
		/// Strikethrough
		/// </summary>
		[XmlAttribute]
		public ST_TextStrikeType strike;
		
		[XmlIgnore]
		public bool strikeSpecified;
		
		/// <summary>
		/// Kerning
		/// </summary>
		[XmlAttribute]
		public int kern;
		
		[XmlIgnore]
		public bool kernSpecified;
		
		[XmlAttribute]
		public ST_TextCapsType cap;
		
		[XmlIgnore]
		public bool capSpecified;
		
		/// <summary>
		/// Written only when spcSpecified is true; otherwise a set spc value is lost.
		/// </summary>
		[XmlAttribute]
		public int spc;
		
		[XmlIgnore]
		public bool spcSpecified;
		
		[XmlAttribute]
		public bool normalizeH;
		
		[XmlIgnore]
		public bool normalizeHSpecified;
		
		/// <summary>
		/// The baseline value is written only with baselineSpecified true, so zero is a writable
		/// value.
		/// </summary>
		[XmlAttribute]
		public int baseline;
		
		[XmlIgnore]
		public bool baselineSpecified;
		
		[XmlAttribute]
		public bool noProof;
		
		[XmlIgnore]
		public bool noProofSpecified;
		
		/// <summary>
		/// dirty defaults to true, so only a false value is written; reading a file without it
		/// yields true from the constructor.
		/// </summary>
		[XmlAttribute]
		[DefaultValue(true)]
		public bool dirty;
		
		[XmlAttribute]
		[DefaultValue(false)]
		public bool err;
		
		[XmlAttribute]
		[DefaultValue(true)]
		public bool smtClean;
		
		/// <summary>
		/// An id of zero is the default and is omitted.
		/// </summary>
		[XmlAttribute]
		[DefaultValue(typeof(uint), "0")]
		public uint smtId;
		
		/// <summary>
		/// These values must track the DefaultValue attributes above, or round trips will change
		/// the flags.
		/// </summary>
		public CT_TextCharacterProperties()
		{
			this.dirty = true;
			this.err = false;
			this.smtClean = true;
			this.smtId = 0u;
		}
	}
}
