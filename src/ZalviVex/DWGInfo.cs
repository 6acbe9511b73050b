/*
 * Reads a drawing file to get its format version and the product vertical that wrote it. The
 * version comes from the first six header bytes, looked up in a table of DwgVersion values. The
 * vertical comes from marker text found in the first 100000 bytes, decoded as UTF-16, and then
 * matched against the registry key paths in AutoCADProduct.mProducts. Both values are computed
 * once in the constructor.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalviVex
{
    public class DWGInfo
    {
        private readonly string myFilePath;
        private readonly AutoCADProduct.DwgVersion myVersion;
        private readonly AutoCADProduct.AcadVertical myVertical;

        public string FilePath { get { return myFilePath; } }
        public AutoCADProduct.DwgVersion VersionNumber { get { return myVersion; } }
        public AutoCADProduct.AcadVertical Vertical { get { return myVertical; } }

        /// <summary>
        /// Opens the file twice, once for each value; unreadable files give Unknown and AutoCAD.
        /// </summary>
        public DWGInfo(string filepath)
        {
            myFilePath = filepath;
            myVersion = GetDWGVersion(FilePath);
            myVertical = GetDWGProduct(FilePath);
        }


        public static AutoCADProduct.DwgVersion GetDWGVersion(string dwgFilePath)
        {
            // https://www.autodesk.com/techpubs/autocad/acad2000/dxf/header_section_group_codes_dxf_01.htm
            Dictionary<string, AutoCADProduct.DwgVersion> acadVersion = new Dictionary<string, AutoCADProduct.DwgVersion>
            {
                { "AC1015", AutoCADProduct.DwgVersion.R2000 },
                { "AC1018", AutoCADProduct.DwgVersion.R2004 },
                { "AC1021", AutoCADProduct.DwgVersion.R2007 },
                { "AC1024", AutoCADProduct.DwgVersion.R2010 },
                { "AC1027", AutoCADProduct.DwgVersion.R2013 },
                { "AC1032", AutoCADProduct.DwgVersion.R2018 },
            };

            string sDwgVersion = GetVersionValue(dwgFilePath);

            // A short or unreadable file gives null or an unlisted code, and so Unknown.
            if (sDwgVersion != null && acadVersion.ContainsKey(sDwgVersion))
            {
                return acadVersion[sDwgVersion];
            }

            return AutoCADProduct.DwgVersion.Unknown;
        }
        public static AutoCADProduct.AcadVertical GetDWGProduct(string dwgFilePath)
        {
            string rkey = ReadProductFromFile(dwgFilePath);
            if (rkey != null)
            {
                // The "Bricscad" marker comes from ReadProductFromFile, not from the registry.
                if(rkey == "Bricscad")
                {
                    return AutoCADProduct.AcadVertical.BricsCAD;
                }
                // Builds the product list on demand, which also runs LoadData.
                if(AutoCADProduct.mProducts == null) AutoCADProduct.InitAllProducts();
                foreach (AutoCADProduct p in AutoCADProduct.mProducts)
                {
                    if (p.RegistryKeyPath.EndsWith(rkey))
                    {
                        return p.Vertical;
                    }
                }
            }
            // Default when there is no product text or no registry path ends with it.
            return AutoCADProduct.AcadVertical.AutoCAD;
        }

        #region DWG Information

        private static string GetVersionValue(string dwgFilePath)
        {
            try
            {
                using (FileStream fileStream = System.IO.File.Open(dwgFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (fileStream != null)
                    {
                        // A file shorter than six bytes leaves zero bytes in the buffer, so the
                        // code cannot match the table.
                        var data = new byte[6];

                        fileStream.Seek(0, SeekOrigin.Begin);
                        fileStream.Read(data, 0, data.Length);
                        return Encoding.Default.GetString(data);
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns "Bricscad", the text between the first and last '@' of the marked section, or
        /// null. Any exception, including a Substring call with a negative length, is caught and
        /// gives null.
        /// </summary>
        internal static string ReadProductFromFile(string dwgFilePath)
        {
            try
            {
                using (FileStream fileStream = System.IO.File.Open(dwgFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (fileStream != null)
                    {
                        var data = new byte[100000];

                        fileStream.Seek(0, SeekOrigin.Begin);
                        fileStream.Read(data, 0, data.Length);
                        // UTF-16 little-endian decoding, so this finds only text stored in
                        // two-byte form.
                        string fileText = Encoding.Unicode.GetString(data);
                        // A marker at index 0 is not counted, because the test needs a position
                        // greater than 0.
                        if(fileText.IndexOf(@"BrixData") > 0)
                        {
                            return "Bricscad";
                        }
                        string startsText = @"codepace ";
                        string endsText = @"ToDwg!";
                        int loccode = fileText.IndexOf(startsText);
                        int locnext = fileText.IndexOf(endsText);
                        if(loccode > 0 && locnext > 0)
                        {
                            // The end index is the first "ToDwg!" in the buffer; if that comes
                            // before the start marker, the length is negative and the catch
                            // returns null.
                            string extract = fileText.Substring(loccode + startsText.Length, locnext - loccode - startsText.Length);
                            loccode = extract.IndexOf(@"@");
                            locnext = extract.LastIndexOf(@"@");
                            // Starts two characters after the first '@' and ends before the last
                            // one: "x@ ABC@y" gives "ABC". A single '@' gives a negative length
                            // and so null.
                            return extract.Substring(loccode + 2, locnext - loccode - 2);
                        }

                        return null;
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        #endregion
    }
}
