/*
 * Moves theme style sheets between memory and OPC package files through one shared instance,
 * created lazily under a static mutex, with a per-instance mutex held across each whole read or
 * write. ReadTheme and WriteTheme both walk the format scheme's image fills through ImageFills,
 * switching r:embed between relationship ids in the package and file paths in memory.
 */
using OfficeOpenXMLInterop;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

   
namespace Theme_Builder.Utility
{
    public class OpenSave
    {
        string filename;

        /// <summary>
        /// Created on first use of Instance, then handed back to every later caller.
        /// </summary>
        static OpenSave instance = null;
        static Mutex instanceMtx = new Mutex();
        /// <summary>
        /// Held across each whole ReadTheme or WriteTheme call, so calls from different threads run
        /// one at a time.
        /// </summary>
        Mutex readWriteMtx = new Mutex();
        private OpenSave() { filename = null; }

        #region Accessors
        public static OpenSave Instance
        {
            get
            {
                // The check and creation happen under the mutex so two threads cannot each make an
                // instance.
                if (instanceMtx.WaitOne())
                {
                    if (instance == null) instance = new OpenSave();
                }
                instanceMtx.ReleaseMutex();
                return instance;
            }
        }
        #endregion Accessors
        #region Public Functions
        /// <summary>
        /// Reads the theme part of a theme package. Each image fill's r:embed is replaced by the
        /// path of a file holding the image, which is what EditImage reads. A file that is not
        /// a theme package gives null.
        /// </summary>
        public CT_OfficeStyleSheet ReadTheme(string filename)
        {
            // Taken before the try, so the finally only releases a mutex this call holds.
            readWriteMtx.WaitOne();
            try
            {
                using (Package package = Package.Open(filename, FileMode.Open, FileAccess.Read))
                {
                    foreach (PackagePart part in package.GetParts())
                    {
                        // Only the first theme part is read; the return inside the loop ends the
                        // scan.
                        if (part.ContentType != ThemeContentType)
                            continue;
                        CT_OfficeStyleSheet styleSheet;
                        using (Stream stream = part.GetStream())
                            styleSheet = (CT_OfficeStyleSheet)serializer.Deserialize(stream);
                        foreach (CT_BlipFillProperties imageFill in ImageFills(styleSheet))
                        {
                            // Fills with no blip, no embed id, or an id with no matching
                            // relationship on this part are left as they are.
                            if (imageFill.blip == null || imageFill.blip.embed == null || !part.RelationshipExists(imageFill.blip.embed))
                                continue;
                            // Targets are relative to the theme part, so they are resolved against
                            // its URI: ../media/image1.png from /theme/theme/theme1.xml gives
                            // /theme/media/image1.png.
                            Uri imageUri = PackUriHelper.ResolvePartUri(part.Uri, part.GetRelationship(imageFill.blip.embed).TargetUri);
                            // A fresh GUID name keeps extracted files apart, and keeping the
                            // extension lets WriteTheme derive the content type from the path.
                            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(imageUri.OriginalString));
                            using (Stream image = package.GetPart(imageUri).GetStream(), file = File.Create(path))
                                image.CopyTo(file);
                            imageFill.blip.embed = path;
                        }
                        return styleSheet;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                readWriteMtx.ReleaseMutex();
            }
            // Reached when no part has the theme content type, or when an exception above was
            // swallowed.
            return null;
        }

        /// <summary>
        /// Writes a theme package laid out as Office lays out its own: the root relationship leads
        /// to the theme manager, whose theme relationship leads to the theme. Each image fill whose
        /// embed is a file path gets its image as a part of the theme, and r:embed holds the
        /// relationship id in the file only; the caller's fills keep their paths.
        /// </summary>
        public void WriteTheme(string filename, CT_OfficeStyleSheet styleSheet)
        {
            readWriteMtx.WaitOne();
            // Maps each rewritten blip to its path, so the finally block can restore it even when
            // writing throws partway.
            Dictionary<CT_Blip, string> paths = new Dictionary<CT_Blip, string>();
            try
            {
                // FileMode.Create replaces any existing file at this path.
                using (Package package = Package.Open(filename, FileMode.Create, FileAccess.ReadWrite))
                {
                    PackagePart manager = package.CreatePart(new Uri("/theme/theme/themeManager.xml", UriKind.Relative), ThemeManagerContentType, CompressionOption.Normal);
                    package.CreateRelationship(manager.Uri, TargetMode.Internal, RelationshipNamespace + "/officeDocument");
                    // The manager part holds only an empty a:themeManager element.
                    using (XmlWriter writer = XmlWriter.Create(manager.GetStream()))
                    {
                        writer.WriteStartElement("a", "themeManager", DrawingMLNamespace);
                        writer.WriteEndElement();
                    }

                    PackagePart theme = package.CreatePart(new Uri("/theme/theme/theme1.xml", UriKind.Relative), ThemeContentType, CompressionOption.Normal);
                    // The relative URI from themeManager.xml to its sibling theme1.xml is just
                    // theme1.xml.
                    manager.CreateRelationship(PackUriHelper.GetRelativeUri(manager.Uri, theme.Uri), TargetMode.Internal, RelationshipNamespace + "/theme");

                    foreach (CT_BlipFillProperties imageFill in ImageFills(styleSheet))
                    {
                        // A fill is packed only if its embed names an existing file, so
                        // relationship ids and missing paths are serialized unchanged.
                        if (imageFill.blip == null || imageFill.blip.embed == null || !File.Exists(imageFill.blip.embed))
                            continue;
                        string extension = Path.GetExtension(imageFill.blip.embed).TrimStart('.').ToLowerInvariant();
                        // The extension becomes the MIME subtype, with two aliases: .JPG gives
                        // image/jpeg, .tif gives image/tiff, .png gives image/png.
                        string contentType = "image/" + (extension == "jpg" ? "jpeg" : extension == "tif" ? "tiff" : extension);
                        // Numbering from paths.Count + 1 names the parts image1, image2 and so on
                        // in fill order; images are stored uncompressed.
                        PackagePart image = package.CreatePart(new Uri("/theme/media/image" + (paths.Count + 1) + "." + extension, UriKind.Relative), contentType, CompressionOption.NotCompressed);
                        using (Stream file = File.OpenRead(imageFill.blip.embed), stream = image.GetStream())
                            file.CopyTo(stream);
                        // Recorded before the overwrite below so the path can be put back.
                        paths[imageFill.blip] = imageFill.blip.embed;
                        imageFill.blip.embed = theme.CreateRelationship(PackUriHelper.GetRelativeUri(theme.Uri, image.Uri), TargetMode.Internal, RelationshipNamespace + "/image").Id;
                    }

                    // Gives the serialized XML the a and r prefixes for the DrawingML and
                    // relationship namespaces.
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    namespaces.Add("a", DrawingMLNamespace);
                    namespaces.Add("r", RelationshipNamespace);
                    using (Stream stream = theme.GetStream())
                        serializer.Serialize(stream, styleSheet, namespaces);
                }
            }
            finally
            {
                // Puts the paths back whether or not the write succeeded, so the caller's style
                // sheet still points at its image files.
                foreach (KeyValuePair<CT_Blip, string> path in paths)
                    path.Key.embed = path.Value;
                readWriteMtx.ReleaseMutex();
            }
        }
        #endregion Public Functions
        #region Private Functions
        const string ThemeContentType = "application/vnd.openxmlformats-officedocument.theme+xml";
        const string ThemeManagerContentType = "application/vnd.openxmlformats-officedocument.themeManager+xml";
        const string DrawingMLNamespace = "http://schemas.openxmlformats.org/drawingml/2006/main";
        const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        static XmlSerializer serializer = new XmlSerializer(typeof(CT_OfficeStyleSheet));

        /// <summary>
        /// The image fills of the format scheme's fill and background fill lists.
        /// </summary>
        static IEnumerable<CT_BlipFillProperties> ImageFills(CT_OfficeStyleSheet styleSheet)
        {
            // A style sheet missing its theme elements or format scheme yields no fills rather
            // than throwing.
            if (styleSheet == null || styleSheet.themeElements == null || styleSheet.themeElements.fmtScheme == null)
                yield break;
            // Walks the fill list and then the background fill list, skipping null lists and
            // yielding only the image fill entries.
            foreach (CT_FillStyleList list in new CT_FillStyleList[] { styleSheet.themeElements.fmtScheme.fillStyleLst, styleSheet.themeElements.fmtScheme.bgFillStyleLst })
                if (list != null && list.Items != null)
                    foreach (object fill in list.Items)
                        if (fill is CT_BlipFillProperties)
                            yield return (CT_BlipFillProperties)fill;
        }
        #endregion Private Functions
    }
}
