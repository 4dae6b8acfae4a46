/*
 * Tests for theme files: the base theme, saving and reopening a .thmx package, the layout of its
 * parts, embedded images and files that cannot be read. Three helpers are shared with the editor
 * tests: Xml serializes a stylesheet, Copy deep-copies one through that XML, and TempFile gives a
 * unique path in the temp folder. Comparing serialized XML is how the tests check that two theme
 * objects are equal.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Serialization;
using OfficeOpenXMLInterop;
using Theme_Builder.Utility;
using Xunit;

namespace ThemeBuilder.Tests
{
    public class ThemeFileTests
    {
        internal static string Xml(CT_OfficeStyleSheet theme)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(CT_OfficeStyleSheet)).Serialize(writer, theme);
            return writer.ToString();
        }

        /// <summary>
        /// Serializing and deserializing again yields a separate object graph. A test can then
        /// change a theme without touching the shared base stylesheet.
        /// </summary>
        internal static CT_OfficeStyleSheet Copy(CT_OfficeStyleSheet theme)
        {
            return (CT_OfficeStyleSheet)new XmlSerializer(typeof(CT_OfficeStyleSheet)).Deserialize(new StringReader(Xml(theme)));
        }

        internal static string TempFile(string extension)
        {
            // A new GUID without dashes makes every path unique, so tests never share or overwrite
            // a file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void NewThemeIsTheBaseThemeWithItsSchemes()
        {
            // With no theme, VerifyComplete returns the very same base stylesheet object rather
            // than a copy. That base is checked for complete colour, font and format schemes with
            // at least three of each style.
            CT_OfficeStyleSheet theme = MinOssUtil.VerifyComplete(null);

            Assert.Same(MinOssUtil.GetBaseStyleSheet(), theme);
            Assert.Equal(ST_SystemColorVal.windowText, theme.themeElements.clrScheme.dk1.sysClr.val);
            Assert.Equal(new byte[] { 0x3A, 0x6E, 0xA5 }, theme.themeElements.clrScheme.accent1.srgbClr.val);
            Assert.False(string.IsNullOrEmpty(theme.themeElements.fontScheme.majorFont.latin.typeface));
            CT_StyleMatrix fmt = theme.themeElements.fmtScheme;
            Assert.True(fmt.fillStyleLst.Items.Length >= 3 && fmt.bgFillStyleLst.Items.Length >= 3);
            Assert.True(fmt.lnStyleLst.Length >= 3 && fmt.effectStyleLst.Length >= 3);
            Assert.Equal(ST_SchemeColorVal.phClr, ((CT_SolidColorFillProperties)fmt.fillStyleLst.Items[0]).schemeClr.val);
        }

        [Fact]
        public void SaveThenOpenGivesBackTheSameTheme()
        {
            CT_OfficeStyleSheet theme = MinOssUtil.VerifyComplete(null);
            string file = TempFile(".thmx");

            // WriteTheme and ReadTheme must round-trip the whole theme. The serialized XML has to
            // match exactly and still hold fragments such as system colours, colour modifications,
            // gradients, line and effect styles, and 3D settings.
            OpenSave.Instance.WriteTheme(file, theme);
            CT_OfficeStyleSheet read = OpenSave.Instance.ReadTheme(file);

            string xml = Xml(read);
            Assert.Equal(Xml(theme), xml);
            foreach (string part in new[] { "<sysClr val=\"windowText\" lastClr=\"000000\"", "<tint val=", "<satMod val=", "<gs pos=\"40000\"", "<lin ang=", "<path path=\"circle\"", "<ln w=\"31750\" cap=\"rnd\" cmpd=\"dbl\"", "<prstDash val=\"solid\"", "<outerShdw blurRad=", "<alpha val=", "<scene3d>", "<lightRig rig=\"threePt\" dir=\"t\"", "<sp3d>", "<bevelT w=\"50800\" h=\"25400\"" })
                Assert.Contains(part, xml);
        }

        [Fact]
        public void SavedPackageIsLaidOutAsOfficeLaysOutThemes()
        {
            string file = TempFile(".thmx");
            OpenSave.Instance.WriteTheme(file, MinOssUtil.VerifyComplete(null));

            using (Package package = Package.Open(file, FileMode.Open, FileAccess.Read))
            {
                // The package root points to a theme manager part, and that part points to
                // theme1.xml. Both are reached through their relationships and checked for their
                // names, content type and the DrawingML "a" prefix.
                PackageRelationship root = package.GetRelationshipsByType("http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument").Single();
                PackagePart manager = package.GetPart(PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), root.TargetUri));
                Assert.Equal("/theme/theme/themeManager.xml", manager.Uri.OriginalString);
                Assert.Equal("application/vnd.openxmlformats-officedocument.themeManager+xml", manager.ContentType);
                PackageRelationship themeRel = manager.GetRelationshipsByType("http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme").Single();
                PackagePart theme = package.GetPart(PackUriHelper.ResolvePartUri(manager.Uri, themeRel.TargetUri));
                Assert.Equal("/theme/theme/theme1.xml", theme.Uri.OriginalString);
                string xml = new StreamReader(theme.GetStream()).ReadToEnd();
                Assert.Contains("<a:theme ", xml);
                Assert.Contains("xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"", xml);
            }
        }

        [Fact]
        public void ImageFillSurvivesSaveAndOpen()
        {
            string imageFile = TempFile(".png");
            byte[] bytes = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3, 4, 5 };
            File.WriteAllBytes(imageFile, bytes);
            CT_OfficeStyleSheet theme = Copy(MinOssUtil.VerifyComplete(null));
            // Background fill slot 2 of a copied theme is replaced with an image fill whose embed
            // holds a plain file path.
            CT_BlipFillProperties imageFill = new CT_BlipFillProperties { blip = new CT_Blip { embed = imageFile }, stretch = new CT_StretchInfoProperties() };
            theme.themeElements.fmtScheme.bgFillStyleLst.Items[2] = imageFill;
            string file = TempFile(".thmx");

            OpenSave.Instance.WriteTheme(file, theme);

            // Saving must not rewrite the embed of the in-memory object.
            Assert.Equal(imageFile, imageFill.blip.embed);
            using (Package package = Package.Open(file, FileMode.Open, FileAccess.Read))
            {
                PackagePart themePart = package.GetPart(new Uri("/theme/theme/theme1.xml", UriKind.Relative));
                string xml = new StreamReader(themePart.GetStream()).ReadToEnd();
                PackageRelationship image = themePart.GetRelationshipsByType("http://schemas.openxmlformats.org/officeDocument/2006/relationships/image").Single();
                // In the package, the theme part links the image through an image relationship.
                // The theme XML refers to that relationship by its r:embed id, and the image
                // part's content type is image/png.
                Assert.Contains("r:embed=\"" + image.Id + "\"", xml);
                Assert.Equal("image/png", package.GetPart(PackUriHelper.ResolvePartUri(themePart.Uri, image.TargetUri)).ContentType);
            }

            CT_BlipFillProperties read = (CT_BlipFillProperties)OpenSave.Instance.ReadTheme(file).themeElements.fmtScheme.bgFillStyleLst.Items[2];
            // Opening the package again extracts the image to a different file. That file holds
            // the original bytes.
            Assert.NotEqual(imageFile, read.blip.embed);
            Assert.Equal(bytes, File.ReadAllBytes(read.blip.embed));
        }

        [Fact]
        public void FileThatIsNotAThemePackageGivesNullAndThenTheBaseTheme()
        {
            string notZip = TempFile(".thmx");
            File.WriteAllText(notZip, "not a package");
            string noTheme = TempFile(".thmx");
            using (Package package = Package.Open(noTheme, FileMode.Create))
                package.CreatePart(new Uri("/other.xml", UriKind.Relative), "application/xml");

            // ReadTheme returns null for three cases: a file that is not a package, a package
            // without a theme, and a path with no file. Passing that null to VerifyComplete falls
            // back to the base stylesheet.
            Assert.Null(OpenSave.Instance.ReadTheme(notZip));
            Assert.Null(OpenSave.Instance.ReadTheme(noTheme));
            Assert.Null(OpenSave.Instance.ReadTheme(TempFile(".thmx")));
            Assert.Same(MinOssUtil.GetBaseStyleSheet(), MinOssUtil.VerifyComplete(OpenSave.Instance.ReadTheme(notZip)));
        }
    }
}
