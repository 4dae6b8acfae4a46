/*
 * Member-less DrawingML types for text, bullets, autofit and path geometry, each under the
 * drawingml namespace. Because they have no fields, XmlSerializer reads such an element by
 * skipping its attributes and children, and writes it back as an empty element. A public field
 * added to one of these classes is read and written at once, in declaration order, so adding a
 * field changes the XML that is produced.
 */
using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Types that only the text, path and geometry classes use; nothing reaches them from the
	/// theme root, so they carry no members.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_EffectContainer
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_FlatText
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Hyperlink
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_PresetTextShape
	{
	}

	/// <summary>
	/// These are the three autofit choices. The element's presence is all that these classes
	/// record.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextNoAutofit
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextNormalAutofit
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextShapeAutofit
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextSpacing
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextTabStop
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextUnderlineLineFollowText
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextUnderlineFillFollowText
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBulletColorFollowText
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBulletSizeFollowText
	{
	}

	/// <summary>
	/// These are the bullet sizes as a percent or in points. Neither class holds the value, so a
	/// written one carries no val.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBulletSizePercent
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBulletSizePoint
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBulletTypefaceFollowText
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextNoBullet
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextAutonumberBullet
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextCharBullet
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_TextBlipBullet
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_AdjPoint2D
	{
	}

	/// <summary>
	/// CT_Path2DArcTo, CT_Path2DMoveTo, CT_Path2DClose and CT_Path2DLineTo match the arcTo, moveTo,
	/// close and lnTo members of ItemsChoiceType. That enum's names, not these class names, decide
	/// the element written for each command.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Path2DArcTo
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Path2DMoveTo
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Path2DClose
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Path2DLineTo
	{
	}

	/// <summary>
	/// No attribute of a geometry guide, rectangle or connection site is kept, so each one is
	/// written as a bare element.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GeomGuide
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_GeomRect
	{
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_ConnectionSite
	{
	}
}
