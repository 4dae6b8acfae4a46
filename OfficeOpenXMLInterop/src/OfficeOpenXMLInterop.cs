/*
 * Maps DrawingML colors, custom geometry paths, adjust handles, visual effects and gradient fills
 * onto plain classes that System.Xml.Serialization.XmlSerializer reads and writes. Each class only
 * holds data: its public fields carry XmlElement, XmlAttribute or XmlArrayItem attributes that fix
 * the XML names, and the serializer visits them in declaration order. The types nest by reference,
 * such as the color classes inside the effects and CT_Path2D inside the path list of
 * CT_CustomGeometry2D. On read, constructors supply the values that stay in place when an
 * attribute is missing; on write, DefaultValue attributes decide which values are left out. Apart
 * from constructors and a few fixed ToString labels, none of the types has logic.
 */
namespace OfficeOpenXMLInterop {
    using System.Xml.Serialization;

    /// <summary>
    /// Carries a color as three integer attributes r, g and b, plus optional child transform
    /// elements. Like every class here, XmlType puts it in the DrawingML main namespace. Each
    /// transform field is a reference, so the serializer writes it only when it is not null, and it
    /// writes them in the order they are declared here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_ScRgbColor {
        
        /// <summary>
        /// Many transforms share a value type; for example, sat, lum and all the red, green and
        /// blue fields use CT_Percentage. The element name given in each attribute is therefore the
        /// only thing that tells them apart in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tint")]
        public CT_PositiveFixedPercentage tint;
        
        [System.Xml.Serialization.XmlElementAttribute("shade")]
        public CT_PositiveFixedPercentage shade;
        
        [System.Xml.Serialization.XmlElementAttribute("comp")]
        public CT_ComplementTransform comp;
        
        [System.Xml.Serialization.XmlElementAttribute("inv")]
        public CT_InverseTransform inv;
        
        [System.Xml.Serialization.XmlElementAttribute("gray")]
        public CT_GrayscaleTransform gray;
        
        [System.Xml.Serialization.XmlElementAttribute("alpha")]
        public CT_PositiveFixedPercentage alpha;
        
        [System.Xml.Serialization.XmlElementAttribute("alphaOff")]
        public CT_FixedPercentage alphaOff;
        
        [System.Xml.Serialization.XmlElementAttribute("alphaMod")]
        public CT_PositivePercentage alphaMod;
        
        [System.Xml.Serialization.XmlElementAttribute("hue")]
        public CT_PositiveFixedAngle hue;
        
        [System.Xml.Serialization.XmlElementAttribute("hueOff")]
        public CT_Angle hueOff;
        
        [System.Xml.Serialization.XmlElementAttribute("hueMod")]
        public CT_PositivePercentage hueMod;
        
        [System.Xml.Serialization.XmlElementAttribute("sat")]
        public CT_Percentage sat;
        
        [System.Xml.Serialization.XmlElementAttribute("satOff")]
        public CT_Percentage satOff;
        
        [System.Xml.Serialization.XmlElementAttribute("satMod")]
        public CT_Percentage satMod;
        
        [System.Xml.Serialization.XmlElementAttribute("lum")]
        public CT_Percentage lum;
        
        [System.Xml.Serialization.XmlElementAttribute("lumOff")]
        public CT_Percentage lumOff;
        
        [System.Xml.Serialization.XmlElementAttribute("lumMod")]
        public CT_Percentage lumMod;
        
        [System.Xml.Serialization.XmlElementAttribute("red")]
        public CT_Percentage red;
        
        [System.Xml.Serialization.XmlElementAttribute("redOff")]
        public CT_Percentage redOff;
        
        [System.Xml.Serialization.XmlElementAttribute("redMod")]
        public CT_Percentage redMod;
        
        [System.Xml.Serialization.XmlElementAttribute("green")]
        public CT_Percentage green;
        
        [System.Xml.Serialization.XmlElementAttribute("greenOff")]
        public CT_Percentage greenOff;
        
        [System.Xml.Serialization.XmlElementAttribute("greenMod")]
        public CT_Percentage greenMod;
        
        [System.Xml.Serialization.XmlElementAttribute("blue")]
        public CT_Percentage blue;
        
        [System.Xml.Serialization.XmlElementAttribute("blueOff")]
        public CT_Percentage blueOff;
        
        [System.Xml.Serialization.XmlElementAttribute("blueMod")]
        public CT_Percentage blueMod;
        
        [System.Xml.Serialization.XmlElementAttribute("gamma")]
        public CT_GammaTransform gamma;
        
        [System.Xml.Serialization.XmlElementAttribute("invGamma")]
        public CT_InverseGammaTransform invGamma;
        
        /// <summary>
        /// r, g and b are plain ints with no DefaultValue, so all three are always written, even
        /// when zero. When one is missing on read it stays 0. Nothing here limits their range.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int r;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int g;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int b;
    }

    /// <summary>
    /// Holds one path of a custom shape: an ordered list of drawing commands plus attributes that
    /// control how the path is painted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_Path2D {
        
        /// <summary>
        /// Items works together with ItemsElementName. The choice identifier tells the serializer
        /// to take the element name for Items[i] from ItemsElementName[i]. This pairing is needed
        /// because quadBezTo and cubicBezTo both hold CT_AdjPoint2D[], so the type of an entry
        /// cannot choose between those two names. The two arrays must have matching length and
        /// order, and the order of entries is the order of the commands in the path.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("arcTo", typeof(CT_Path2DArcTo))]
        [System.Xml.Serialization.XmlElementAttribute("quadBezTo", typeof(CT_AdjPoint2D[]))]
        [System.Xml.Serialization.XmlElementAttribute("moveTo", typeof(CT_Path2DMoveTo))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("cubicBezTo", typeof(CT_AdjPoint2D[]))]
        [System.Xml.Serialization.XmlElementAttribute("close", typeof(CT_Path2DClose))]
        [System.Xml.Serialization.XmlElementAttribute("lnTo", typeof(CT_Path2DLineTo))]
        public object[] Items;
        
        /// <summary>
        /// XmlIgnore keeps this name array out of the XML itself. The serializer fills it while
        /// reading Items and consults it while writing them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        public ItemsChoiceType[] ItemsElementName;
        
        /// <summary>
        /// w and h are 0 both in DefaultValue and in the constructor. A value of 0 is therefore
        /// omitted on write, and a missing attribute reads back as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long w;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long h;
        
        /// <summary>
        /// fill, stroke and extrusionOk follow the same pattern: when a field equals its
        /// DefaultValue, the serializer leaves its attribute out.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(ST_PathFillMode.norm)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_PathFillMode fill;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool stroke;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool extrusionOk;

        /// <summary>
        /// The constructor values equal every DefaultValue above. A new path with no commands
        /// therefore writes none of its five attributes, and an element without attributes reads
        /// back into this same state.
        /// </summary>
        public CT_Path2D() {
            this.w = ((long)(0));
            this.h = ((long)(0));
            this.fill = ST_PathFillMode.norm;
            this.stroke = true;
            this.extrusionOk = true;
        }
    }

    /// <summary>
    /// Groups the lists that define a custom shape. Each array is written inside a wrapper element
    /// named after its field (avLst, gdLst, ahLst, cxnLst, pathLst), with one child element per
    /// entry. A null array leaves the wrapper out entirely.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_CustomGeometry2D {
        
        /// <summary>
        /// avLst and gdLst both use CT_GeomGuide items named gd. Only the wrapper element tells the
        /// two lists apart.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("gd", IsNullable=false)]
        public CT_GeomGuide[] avLst;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("gd", IsNullable=false)]
        public CT_GeomGuide[] gdLst;
        
        /// <summary>
        /// ahLst mixes two handle types in one array. The runtime type of each entry selects the
        /// element name ahXY or ahPolar, so every entry must be a CT_XYAdjustHandle or a
        /// CT_PolarAdjustHandle.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ahXY", typeof(CT_XYAdjustHandle), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ahPolar", typeof(CT_PolarAdjustHandle), IsNullable=false)]
        public object[] ahLst;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cxn", IsNullable=false)]
        public CT_ConnectionSite[] cxnLst;
        
        /// <summary>
        /// rect has no serialization attribute, so it is written as an element named after the
        /// field.
        /// </summary>
        public CT_GeomRect rect;
        
        /// <summary>
        /// Each pathLst entry is a CT_Path2D, written as a path element in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("path", IsNullable=false)]
        public CT_Path2D[] pathLst;
    }

    /// <summary>
    /// A handle that moves along x and y. pos is its point element; all other fields are
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_XYAdjustHandle {
        
        public CT_AdjPoint2D pos;
        
        /// <summary>
        /// The gdRef attributes are typed as xs:token, while the min and max bounds are plain
        /// strings that the serializer passes through without parsing them as numbers. A null
        /// string omits its attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string gdRefX;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string minX;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maxX;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string gdRefY;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string minY;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maxY;
    }

    /// <summary>
    /// Has the same layout as CT_XYAdjustHandle, with R and Ang attributes in place of X and Y. All
    /// bounds stay strings and are not checked here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_PolarAdjustHandle {
        
        public CT_AdjPoint2D pos;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string gdRefR;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string minR;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maxR;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string gdRefAng;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string minAng;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maxAng;
    }

    /// <summary>
    /// The constructor and DefaultValue agree on rad 0 and grow true. A new instance therefore
    /// writes an empty element, and an element without attributes reads back as that same state.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_BlurEffect {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long rad;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool grow;

        public CT_BlurEffect() {
            this.rad = ((long)(0));
            this.grow = true;
        }
    }

    /// <summary>
    /// Items holds colors in document order. There is no choice identifier, so the serializer takes
    /// each element name from the runtime type of the entry; this works because all six mapped
    /// types differ. An entry of any other type cannot be written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_DuotoneEffect {
        
        [System.Xml.Serialization.XmlElementAttribute("scrgbClr", typeof(CT_ScRgbColor))]
        [System.Xml.Serialization.XmlElementAttribute("prstClr", typeof(CT_PresetColor))]
        [System.Xml.Serialization.XmlElementAttribute("sysClr", typeof(CT_SystemColor))]
        [System.Xml.Serialization.XmlElementAttribute("srgbClr", typeof(CT_SRgbColor))]
        [System.Xml.Serialization.XmlElementAttribute("hslClr", typeof(CT_HslColor))]
        [System.Xml.Serialization.XmlElementAttribute("schemeClr", typeof(CT_SchemeColor))]
        public object[] Items;
    }

    /// <summary>
    /// The six color fields sit side by side. The serializer writes each one that is not null, and
    /// nothing in this class limits how many are set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_GlowEffect {
        
        public CT_ScRgbColor scrgbClr;
        
        public CT_SRgbColor srgbClr;
        
        public CT_HslColor hslClr;
        
        public CT_SystemColor sysClr;
        
        public CT_SchemeColor schemeClr;
        
        public CT_PresetColor prstClr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long rad;

        /// <summary>
        /// The constructor value 50800 differs from the DefaultValue of 0. A new glow therefore
        /// writes rad="50800", and a glow read from XML without rad keeps 50800.
        /// </summary>
        public CT_GlowEffect() {
            this.rad = ((long)(50800));
        }
        
        /// <summary>
        /// Returns a fixed label rather than any field values, so two glows with different settings
        /// print the same text.
        /// </summary>
        public override string ToString() {
            return "Glow";
        }
    }

    /// <summary>
    /// All three attributes are 0 both in DefaultValue and in the constructor, so a new instance
    /// writes no attributes at all.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_HSLEffect {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int hue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int sat;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int lum;

        public CT_HSLEffect() {
            this.hue = 0;
            this.sat = 0;
            this.lum = 0;
        }
    }

    /// <summary>
    /// Has the same color fields as the glow, plus attributes for blur radius, distance and
    /// direction.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_InnerShadowEffect {
        
        public CT_ScRgbColor scrgbClr;
        
        public CT_SRgbColor srgbClr;
        
        public CT_HslColor hslClr;
        
        public CT_SystemColor sysClr;
        
        public CT_SchemeColor schemeClr;
        
        public CT_PresetColor prstClr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long blurRad;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long dist;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int dir;

        /// <summary>
        /// Each of these values differs from its DefaultValue of 0. A new inner shadow therefore
        /// writes blurRad="50800", dist="25400" and dir="13500000" even if none is changed, and an
        /// element missing any of them reads back with the value set here.
        /// </summary>
        public CT_InnerShadowEffect() {
            this.blurRad = ((long)(50800));
            this.dist = ((long)(25400));
            this.dir = 13500000;
        }
        
        public override string ToString() {
            return "Inner Shadow";
        }
    }

    /// <summary>
    /// An outer shadow: the same six color fields, plus attributes for blur, offset, scale, skew,
    /// alignment and rotation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_OuterShadowEffect {
        
        public CT_ScRgbColor scrgbClr;
        
        public CT_SRgbColor srgbClr;
        
        public CT_HslColor hslClr;
        
        public CT_SystemColor sysClr;
        
        public CT_SchemeColor schemeClr;
        
        public CT_PresetColor prstClr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long blurRad;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long dist;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int dir;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int kx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ky;
        
        [System.ComponentModel.DefaultValueAttribute(ST_RectAlignment.b)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_RectAlignment algn;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rotWithShape;

        /// <summary>
        /// blurRad, dist and dir differ from their DefaultValue, so a new instance writes them; sx,
        /// sy, kx, ky and algn match theirs and are omitted. rotWithShape starts false against a
        /// DefaultValue of true, so a new object writes rotWithShape="false", and one read without
        /// that attribute stays false.
        /// </summary>
        public CT_OuterShadowEffect() {
            this.blurRad = ((long)(38100));
            this.dist = ((long)(25400));
            this.dir = 5400000;
            this.sx = 100000;
            this.sy = 100000;
            this.kx = 0;
            this.ky = 0;
            this.algn = ST_RectAlignment.b;
            this.rotWithShape = false;
        }
        
        public override string ToString() {
            return "Outer Shadow";
        }
    }

    /// <summary>
    /// A shadow picked from a preset through prst, together with the usual six color fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_PresetShadowEffect {
        
        public CT_ScRgbColor scrgbClr;
        
        public CT_SRgbColor srgbClr;
        
        public CT_HslColor hslClr;
        
        public CT_SystemColor sysClr;
        
        public CT_SchemeColor schemeClr;
        
        public CT_PresetColor prstClr;
        
        /// <summary>
        /// prst has no DefaultValue, so the serializer always writes it. A document without it
        /// leaves the field at the C# default for the enum.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_PresetShadowVal prst;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long dist;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int dir;

        /// <summary>
        /// dist and dir match their DefaultValue of 0, so they are written only when set to
        /// something else.
        /// </summary>
        public CT_PresetShadowEffect() {
            this.dist = ((long)(0));
            this.dir = 0;
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_ReflectionEffect {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long blurRad;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int stA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int stPos;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int endA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int endPos;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long dist;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int dir;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(5400000)]
        public int fadeDir;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int kx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ky;
        
        [System.ComponentModel.DefaultValueAttribute(ST_RectAlignment.b)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_RectAlignment algn;
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rotWithShape;

        /// <summary>
        /// stPos, endA, fadeDir, sx, kx, ky and algn match their DefaultValue and are omitted for a
        /// new instance. blurRad, stA, endPos, dist, dir and rotWithShape start at other values and
        /// are written. sy starts at -100000, opposite in sign to its DefaultValue of 100000, so it
        /// is written as well.
        /// </summary>
        public CT_ReflectionEffect() {
            this.blurRad = ((long)(12700));
            this.stA = 26000;
            this.stPos = 0;
            this.endA = 0;
            this.endPos = 28000;
            this.dist = ((long)(38100));
            this.dir = 5400000;
            this.fadeDir = 5400000;
            this.sx = 100000;
            this.sy = -100000;
            this.kx = 0;
            this.ky = 0;
            this.algn = ST_RectAlignment.b;
            this.rotWithShape = false;
        }
        
        /// <summary>
        /// Returns a fixed label, independent of the field values.
        /// </summary>
        public override string ToString() {
            return "Reflection";
        }
    }

    /// <summary>
    /// All six attributes equal their DefaultValue after construction, so a new transform writes an
    /// empty element. Note that sx and sy start at 100000, not 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_TransformEffect {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100000)]
        public int sy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int kx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ky;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long tx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long ty;

        public CT_TransformEffect() {
            this.sx = 100000;
            this.sy = 100000;
            this.kx = 0;
            this.ky = 0;
            this.tx = ((long)(0));
            this.ty = ((long)(0));
        }
    }

    /// <summary>
    /// Describes a gradient: a list of stops, optional shading elements and a tile rectangle.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CT_GradientFillProperties {
        
        /// <summary>
        /// gsLst is written as a gsLst wrapper element with one gs child per stop, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("gs", IsNullable=false)]
        public CT_GradientStop[] gsLst;
        
        /// <summary>
        /// lin and path are separate fields. The serializer writes each one that is not null;
        /// nothing here makes them exclusive.
        /// </summary>
        public CT_LinearShadeProperties lin;
        
        public CT_PathShadeProperties path;
        
        public CT_RelativeRect tileRect;
        
        /// <summary>
        /// flip has no DefaultValue. Instead, the companion flag flipSpecified decides whether the
        /// attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_TileFlipMode flip;
        
        /// <summary>
        /// The serializer writes flip only when this flag is true, and sets the flag to true when
        /// it reads a flip attribute. Setting flip without also setting this flag leaves it out of
        /// the XML. XmlIgnore keeps the flag itself from becoming an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flipSpecified;
        
        /// <summary>
        /// There is no constructor, so rotWithShape starts false, equal to its DefaultValue. It is
        /// written only when set to true.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rotWithShape;
    }
}
