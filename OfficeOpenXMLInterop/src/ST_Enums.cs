/*
 * Enumerations that XmlSerializer maps to and from the DrawingML attribute values of the theme
 * classes. Each member's name, or its XmlEnum name, is the text read and written; the integer
 * behind it never appears in the XML. Only ST_SchemeColorVal sets its own numbers, to line up with
 * a chooser's indices, and every other enum counts up from zero in declaration order. A new
 * object's enum field holds the member numbered zero, and that member is written wherever the
 * field has no Specified flag and no DefaultValue. Names that C# cannot spell are carried with
 * XmlEnum or a verbatim @ identifier.
 */
using System;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Scheme Color. EditColor casts its chooser's SelectedIndex to this type, so the values
	/// follow the chooser's items: 1 and 2 are its System Color and Custom Color entries and
	/// are never cast. bg1, tx1, bg2 and tx2 come after the chooser's items.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_SchemeColorVal
	{
		/// <summary>
		/// phClr is 0, so a new CT_SchemeColor, whose val has no Specified flag, is written as
		/// val="phClr" until val is set.
		/// </summary>
		phClr = 0,
		/// <summary>
		/// dk1 through folHlink take the chooser's index directly; for example, index 7 casts to
		/// accent1. Inserting, removing or renumbering a member here shifts which colour each
		/// chooser entry selects.
		/// </summary>
		dk1 = 3,
		lt1 = 4,
		dk2 = 5,
		lt2 = 6,
		accent1 = 7,
		accent2 = 8,
		accent3 = 9,
		accent4 = 10,
		accent5 = 11,
		accent6 = 12,
		hlink = 13,
		folHlink = 14,
		/// <summary>
		/// The values 15 to 18 lie beyond the chooser's items, so a cast from SelectedIndex does
		/// not produce them; they come from XML that is read or from val being set in code.
		/// </summary>
		bg1 = 15,
		tx1 = 16,
		bg2 = 17,
		tx2 = 18,
	}

	/// <summary>
	/// System Color, in the order of EditColor's system colour list.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_SystemColorVal
	{
		/// <summary>
		/// The members are numbered from 0 upward, scrollBar 0 to menuBar 29, thirty in all.
		/// Inserting one shifts every later number and breaks the match with EditColor's list
		/// order. A new CT_SystemColor writes val="scrollBar".
		/// </summary>
		scrollBar,
		background,
		activeCaption,
		inactiveCaption,
		menu,
		window,
		windowFrame,
		menuText,
		windowText,
		captionText,
		activeBorder,
		inactiveBorder,
		appWorkspace,
		highlight,
		highlightText,
		btnFace,
		btnShadow,
		grayText,
		btnText,
		inactiveCaptionText,
		btnHighlight,
		/// <summary>
		/// A C# identifier cannot start with a digit, so the member is Item3dDkShadow in code while
		/// XmlEnum keeps 3dDkShadow as the text that is read and written; Item3dLight below works
		/// the same way.
		/// </summary>
		[XmlEnum("3dDkShadow")]
		Item3dDkShadow,
		[XmlEnum("3dLight")]
		Item3dLight,
		infoText,
		infoBk,
		hotLight,
		gradientActiveCaption,
		gradientInactiveCaption,
		menuHighlight,
		menuBar,
	}

	/// <summary>
	/// Preset Color
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PresetColorVal
	{
		/// <summary>
		/// Both spellings of each grey, and both the dark/dk, light/lt and medium/med forms, are
		/// separate members. A file that is read with darkGrey or dkGray therefore writes back the
		/// spelling it came with. A new CT_PresetColor writes aliceBlue, the zero member.
		/// </summary>
		aliceBlue, antiqueWhite, aqua, aquamarine, azure, beige, bisque, black, blanchedAlmond,
		blue, blueViolet, brown, burlyWood, cadetBlue, chartreuse, chocolate, coral,
		cornflowerBlue, cornsilk, crimson, cyan, darkBlue, darkCyan, darkGoldenrod, darkGray,
		darkGrey, darkGreen, darkKhaki, darkMagenta, darkOliveGreen, darkOrange, darkOrchid,
		darkRed, darkSalmon, darkSeaGreen, darkSlateBlue, darkSlateGray, darkSlateGrey,
		darkTurquoise, darkViolet, dkBlue, dkCyan, dkGoldenrod, dkGray, dkGrey, dkGreen, dkKhaki,
		dkMagenta, dkOliveGreen, dkOrange, dkOrchid, dkRed, dkSalmon, dkSeaGreen, dkSlateBlue,
		dkSlateGray, dkSlateGrey, dkTurquoise, dkViolet, deepPink, deepSkyBlue, dimGray, dimGrey,
		dodgerBlue, firebrick, floralWhite, forestGreen, fuchsia, gainsboro, ghostWhite, gold,
		goldenrod, gray, grey, green, greenYellow, honeydew, hotPink, indianRed, indigo, ivory,
		khaki, lavender, lavenderBlush, lawnGreen, lemonChiffon, lightBlue, lightCoral,
		lightCyan, lightGoldenrodYellow, lightGray, lightGrey, lightGreen, lightPink,
		lightSalmon, lightSeaGreen, lightSkyBlue, lightSlateGray, lightSlateGrey,
		lightSteelBlue, lightYellow, ltBlue, ltCoral, ltCyan, ltGoldenrodYellow, ltGray, ltGrey,
		ltGreen, ltPink, ltSalmon, ltSeaGreen, ltSkyBlue, ltSlateGray, ltSlateGrey, ltSteelBlue,
		ltYellow, lime, limeGreen, linen, magenta, maroon, medAquamarine, medBlue, medOrchid,
		medPurple, medSeaGreen, medSlateBlue, medSpringGreen, medTurquoise, medVioletRed,
		mediumAquamarine, mediumBlue, mediumOrchid, mediumPurple, mediumSeaGreen,
		mediumSlateBlue, mediumSpringGreen, mediumTurquoise, mediumVioletRed, midnightBlue,
		mintCream, mistyRose, moccasin, navajoWhite, navy, oldLace, olive, oliveDrab, orange,
		orangeRed, orchid, paleGoldenrod, paleGreen, paleTurquoise, paleVioletRed, papayaWhip,
		peachPuff, peru, pink, plum, powderBlue, purple, red, rosyBrown, royalBlue, saddleBrown,
		salmon, sandyBrown, seaGreen, seaShell, sienna, silver, skyBlue, slateBlue, slateGray,
		slateGrey, snow, springGreen, steelBlue, tan, teal, thistle, tomato, turquoise, violet,
		wheat, white, whiteSmoke, yellow, yellowGreen,
	}

	/// <summary>
	/// Theme Color Reference, used by the colour mapping.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_ColorSchemeIndex
	{
		/// <summary>
		/// dk1 is 0 here but 3 in ST_SchemeColorVal, and accent1 is 4 here but 7 there, so a cast
		/// between the two enums picks the wrong colour; converting must go by member name. This
		/// enum has no phClr, bg1, tx1, bg2 or tx2.
		/// </summary>
		dk1, lt1, dk2, lt2, accent1, accent2, accent3, accent4, accent5, accent6, hlink, folHlink,
	}

	/// <summary>
	/// Preset Camera Type. A new CT_Camera holds the first member.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PresetCameraType
	{
		/// <summary>
		/// Members are written by name, so their order matters only for the default and for any
		/// integer that is stored.
		/// </summary>
		legacyObliqueTopLeft, legacyObliqueTop, legacyObliqueTopRight, legacyObliqueLeft,
		legacyObliqueFront, legacyObliqueRight, legacyObliqueBottomLeft, legacyObliqueBottom,
		legacyObliqueBottomRight, legacyPerspectiveTopLeft, legacyPerspectiveTop,
		legacyPerspectiveTopRight, legacyPerspectiveLeft, legacyPerspectiveFront,
		legacyPerspectiveRight, legacyPerspectiveBottomLeft, legacyPerspectiveBottom,
		legacyPerspectiveBottomRight, orthographicFront, isometricTopUp, isometricTopDown,
		isometricBottomUp, isometricBottomDown, isometricLeftUp, isometricLeftDown,
		isometricRightUp, isometricRightDown, isometricOffAxis1Left, isometricOffAxis1Right,
		isometricOffAxis1Top, isometricOffAxis2Left, isometricOffAxis2Right, isometricOffAxis2Top,
		isometricOffAxis3Left, isometricOffAxis3Right, isometricOffAxis3Bottom,
		isometricOffAxis4Left, isometricOffAxis4Right, isometricOffAxis4Bottom, obliqueTopLeft,
		obliqueTop, obliqueTopRight, obliqueLeft, obliqueRight, obliqueBottomLeft, obliqueBottom,
		obliqueBottomRight, perspectiveFront, perspectiveLeft, perspectiveRight, perspectiveAbove,
		perspectiveBelow, perspectiveAboveLeftFacing, perspectiveAboveRightFacing,
		perspectiveContrastingLeftFacing, perspectiveContrastingRightFacing,
		perspectiveHeroicLeftFacing, perspectiveHeroicRightFacing,
		perspectiveHeroicExtremeLeftFacing, perspectiveHeroicExtremeRightFacing,
		perspectiveRelaxed, perspectiveRelaxedModerately,
	}

	/// <summary>
	/// Light Rig Type
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_LightRigType
	{
		/// <summary>
		/// CT_LightRig's rig and dir have no Specified flag, so a new rig writes rig="legacyFlat1"
		/// and, from the enum below, dir="tl".
		/// </summary>
		legacyFlat1, legacyFlat2, legacyFlat3, legacyFlat4, legacyNormal1, legacyNormal2,
		legacyNormal3, legacyNormal4, legacyHarsh1, legacyHarsh2, legacyHarsh3, legacyHarsh4,
		threePt, balanced, soft, harsh, flood, contrasting, morning, sunrise, sunset, chilly,
		freezing, flat, twoPt, glow, brightRoom,
	}

	/// <summary>
	/// Light Rig Direction
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_LightRigDirection
	{
		tl, t, tr, l, r, bl, b, br,
	}

	/// <summary>
	/// Bevel Presets
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_BevelPresetType
	{
		relaxedInset, circle, slope, cross, angle, softRound, convex, coolSlant, divot, riblet,
		hardEdge, artDeco,
	}

	/// <summary>
	/// Preset Material Type
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PresetMaterialType
	{
		legacyMatte, legacyPlastic, legacyMetal, legacyWireframe, matte, plastic, metal,
		warmMatte, translucentPowder, powder, dkEdge, softEdge, clear, flat, softmetal,
	}

	/// <summary>
	/// Rectangle Alignments
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_RectAlignment
	{
		/// <summary>
		/// This is the type of CT_TileInfoProperties.algn, which is written only while
		/// algnSpecified is true, so the zero member tl is not written by default.
		/// </summary>
		tl, t, tr, l, ctr, r, bl, b, br,
	}

	/// <summary>
	/// Tile Flip Mode
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TileFlipMode
	{
		/// <summary>
		/// CT_TileInfoProperties.flip is gated by flipSpecified in the same way: setting flip to xy
		/// alone writes nothing until the flag is set.
		/// </summary>
		none, x, y, xy,
	}

	/// <summary>
	/// Path Shade Type
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PathShadeType
	{
		/// <summary>
		/// CT_PathShadeProperties.path holds shape, the zero member, until it is set, and it is
		/// written only while pathSpecified is true.
		/// </summary>
		shape, circle, rect,
	}

	/// <summary>
	/// Preset Shadow Type
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PresetShadowVal
	{
		shdw1, shdw2, shdw3, shdw4, shdw5, shdw6, shdw7, shdw8, shdw9, shdw10, shdw11, shdw12,
		shdw13, shdw14, shdw15, shdw16, shdw17, shdw18, shdw19, shdw20,
	}

	/// <summary>
	/// Preset Line Dash Value
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PresetLineDashVal
	{
		/// <summary>
		/// CT_PresetLineDashProperties.val is gated by valSpecified, so without the flag prstDash
		/// is written with no val rather than as solid.
		/// </summary>
		solid, dot, dash, lgDash, dashDot, lgDashDot, lgDashDotDot, sysDash, sysDot, sysDashDot,
		sysDashDotDot,
	}

	/// <summary>
	/// End Line Cap
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_LineCap
	{
		/// <summary>
		/// CT_LineProperties.cap is written only with capSpecified; rnd is the value a new outline
		/// holds.
		/// </summary>
		rnd, sq, flat,
	}

	/// <summary>
	/// Compound Line Type. A line with no cmpd attribute reads as the first member, single.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_CompoundLine
	{
		sng, dbl, thickThin, thinThick, tri,
	}

	/// <summary>
	/// Alignment Type of a pen, centred on or inset into the outline.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PenAlignment
	{
		ctr, @in,
	}

	/// <summary>
	/// Path Fill Mode
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_PathFillMode
	{
		none, norm, lighten, lightenLess, darken, darkenLess,
	}

	/// <summary>
	/// Names the path commands of CT_Path2D.Items; each member is an element name.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main", IncludeInSchema=false)]
	public enum ItemsChoiceType
	{
		/// <summary>
		/// IncludeInSchema=false keeps this enum out of schemas generated from these types.
		/// Renaming a member changes the element name it stands for.
		/// </summary>
		arcTo, close, cubicBezTo, lnTo, moveTo, quadBezTo,
	}

	/// <summary>
	/// The text enums below follow the same rules: names are the XML values, and the first member
	/// is the default of an unset field.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextVertOverflowType
	{
		overflow, ellipsis, clip,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextHorzOverflowType
	{
		overflow, clip,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextVerticalType
	{
		horz, vert, vert270, wordArtVert, eaVert, mongolianVert, wordArtVertRtl,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextWrappingType
	{
		none, square,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextAnchoringType
	{
		t, ctr, b, just, dist,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextUnderlineType
	{
		none, words, sng, dbl, heavy, dotted, dottedHeavy, dash, dashHeavy, dashLong,
		dashLongHeavy, dotDash, dotDashHeavy, dotDotDash, dotDotDashHeavy, wavy, wavyHeavy,
		wavyDbl,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextStrikeType
	{
		noStrike, sngStrike, dblStrike,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextCapsType
	{
		none, small, all,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextAlignType
	{
		l, ctr, r, just, justLow, dist, thaiDist,
	}

	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public enum ST_TextFontAlignType
	{
		auto, t, ctr, @base, b,
	}
}
