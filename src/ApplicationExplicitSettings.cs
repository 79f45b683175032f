/*
 * Holds the user's output preferences and the HTML snippets (banner, footer, title, description)
 * that go into generated pages. The snippets come in three parallel sets, one each for .cs,
 * .csproj and .sln inputs. Every field marked DataMember is serialized, while
 * settingsNeedToBeSaved is only an in-memory flag exposed through SettingsNeedToBeSaved.
 * DataContractSerializer builds instances without running field initializers, so the string
 * getters repair a null field on read and write the repaired value back. ResetToDefaults fills
 * each snippet from a private static builder and restores the use-flags; the snippets keep their
 * %TOKEN% placeholders as literal text.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace CoDocker
{
    /// <summary>
    /// Only fields tagged DataMember are serialized, and each is stored under its field name.
    /// Renaming a field therefore changes the stored format, and a value saved under the old name
    /// is not read back.
    /// </summary>
    [DataContractAttribute]
    public sealed class ApplicationExplicitSettings
    {
        // For default values
        public const bool DEFAULT_USE_CS_BANNER = true;
        public const bool DEFAULT_USE_CS_FOOTER = true;
        public const bool DEFAULT_USE_CS_TITLE = true;
        public const bool DEFAULT_USE_CS_DESC = true;
        /// <summary>
        /// Used both as the field initializer and as the fallback the UserStyleSheetName property
        /// stores when it finds or receives null.
        /// </summary>
        public const string DEFAULT_USER_STYLESHEET_NAME = "myStyleSheet.css";

        /// <summary>
        /// This is not a DataMember, so it is never persisted and reads false after a load. Within
        /// this class only its own property setter changes it, and ResetToDefaults leaves it alone.
        /// </summary>
        bool settingsNeedToBeSaved = false;

        //Basic class instances
        [DataMemberAttribute] string lastHTMLOutputDirectory = null;
        /// <summary>
        /// This has no initializer, so a new instance starts at value 0, which is HTML. A value
        /// missing from saved data also ends up as HTML.
        /// </summary>
        [DataMemberAttribute] OutputFileExtensionEnum outputFileExtension;
        /// <summary>
        /// Starts at 0, which is STYLESHEET_DEFAULT, until it is set.
        /// </summary>
        [DataMemberAttribute] StyleSheetTypeEnum styleSheetType;
        /// <summary>
        /// If this is missing after a load, the UserStyleSheetName getter puts
        /// DEFAULT_USER_STYLESHEET_NAME back the first time it is read.
        /// </summary>
        [DataMemberAttribute] string userStyleSheetName = DEFAULT_USER_STYLESHEET_NAME;

        // BEGIN Header/Footer, all are html strings to go within body
        [DataMemberAttribute] string bannerCSCode = "";
        [DataMemberAttribute] string footerCSCode = "";
        [DataMemberAttribute] string titleCSCode = "";
        [DataMemberAttribute] string descriptionCSCode = "";

        /// <summary>
        /// The CSProj and SLN groups mirror the CS group slot for slot, but each slot is a separate
        /// string. ResetToDefaults gives all three groups the same default text.
        /// </summary>
        [DataMemberAttribute] string bannerCSProjCode = "";
        [DataMemberAttribute] string footerCSProjCode = "";
        [DataMemberAttribute] string titleCSProjCode = "";
        [DataMemberAttribute] string descriptionCSProjCode = "";

        [DataMemberAttribute] string bannerSLNCode = "";
        [DataMemberAttribute] string footerSLNCode = "";
        [DataMemberAttribute] string titleSLNCode = "";
        [DataMemberAttribute] string descriptionSLNCode = "";
        // END Header/Footer

        // use banner, footer, title, desc for additional file types in cs project
        // These flags start at the DEFAULT_USE_CS_* constants, and ResetToDefaults sets them back to the same values.
        [DataMemberAttribute]
        bool useCSProjCSBanner = DEFAULT_USE_CS_BANNER;
        /// <summary>
        /// Any of these bool flags that is missing from saved data loads as false rather than its
        /// DEFAULT_USE_CS_* value. Deserialization skips the initializers, and the flag properties
        /// have no fallback.
        /// </summary>
        [DataMemberAttribute]
        bool useCSProjCSFooter = DEFAULT_USE_CS_FOOTER;
        [DataMemberAttribute]
        bool useCSProjCSTitle = DEFAULT_USE_CS_TITLE;
        [DataMemberAttribute]
        bool useCSProjCSDesc = DEFAULT_USE_CS_DESC;

        // use banner, footer, title, desc for additional file types in sln
        [DataMemberAttribute]
        bool useSLNCSBanner = DEFAULT_USE_CS_BANNER;
        /// <summary>
        /// The SLN flags reuse the same DEFAULT_USE_CS_* constants as the CSProj flags; there are
        /// no separate SLN defaults.
        /// </summary>
        [DataMemberAttribute]
        bool useSLNCSFooter = DEFAULT_USE_CS_FOOTER;
        [DataMemberAttribute]
        bool useSLNCSTitle = DEFAULT_USE_CS_TITLE;
        [DataMemberAttribute]
        bool useSLNCSDesc = DEFAULT_USE_CS_DESC;

        /// <summary>
        /// Mutator and Accessor - SettingsNeedToBeSaved
        /// </summary>
        public bool SettingsNeedToBeSaved
        {
            get
            {
                return settingsNeedToBeSaved;
            }
            set
            {
                settingsNeedToBeSaved = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - LastHTMLOutputDirectory
        /// </summary>
        public string LastHTMLOutputDirectory
        {
            // A null or empty value resolves to the current user's Personal special folder, and
            // that path is stored in the field. The next serialization then saves the path instead
            // of the empty value.
            get
            {
                // Both null and zero-length count as unset here, whereas the snippet properties
                // only replace null.
                if ((lastHTMLOutputDirectory == null) || (lastHTMLOutputDirectory.Length == 0)){
                    lastHTMLOutputDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); 
                }
                return lastHTMLOutputDirectory;
            }
            set
            {
                // Assigning null or "" never clears the directory. For example, setting "" leaves
                // the field holding the Personal folder path, and reading the property returns
                // that path.
                lastHTMLOutputDirectory = value;
                if ((lastHTMLOutputDirectory == null) || (lastHTMLOutputDirectory.Length == 0)){
                    lastHTMLOutputDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); 
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - OutputFileExtension
        /// </summary>
        public OutputFileExtensionEnum OutputFileExtension
        {
            get
            {
                return outputFileExtension;
            }
            set
            {
                // This is a plain assignment. None of the setters in this class, apart from
                // SettingsNeedToBeSaved itself, marks the settings as needing a save, so a change
                // is only flagged when the caller sets that property.
                outputFileExtension = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - StyleSheetType
        /// </summary>
        public StyleSheetTypeEnum StyleSheetType
        {
            get
            {
                return styleSheetType;
            }
            set
            {
                styleSheetType = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseCSProjCSBanner
        /// </summary>
        public bool UseCSProjCSBanner
        {
            get
            {
                return useCSProjCSBanner;
            }
            set
            {
                useCSProjCSBanner = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseCSProjCSFooter
        /// </summary>
        public bool UseCSProjCSFooter
        {
            get
            {
                return useCSProjCSFooter;
            }
            set
            {
                useCSProjCSFooter = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseCSProjCSTitle
        /// </summary>
        public bool UseCSProjCSTitle
        {
            get
            {
                return useCSProjCSTitle;
            }
            set
            {
                useCSProjCSTitle = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseCSProjCSDesc
        /// </summary>
        public bool UseCSProjCSDesc
        {
            get
            {
                return useCSProjCSDesc;
            }
            set
            {
                useCSProjCSDesc = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseSLNCSBanner
        /// </summary>
        public bool UseSLNCSBanner
        {
            get
            {
                return useSLNCSBanner;
            }
            set
            {
                useSLNCSBanner = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseSLNCSFooter
        /// </summary>
        public bool UseSLNCSFooter
        {
            get
            {
                return useSLNCSFooter;
            }
            set
            {
                useSLNCSFooter = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseSLNCSTitle
        /// </summary>
        public bool UseSLNCSTitle
        {
            get
            {
                return useSLNCSTitle;
            }
            set
            {
                useSLNCSTitle = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UseSLNCSDesc
        /// </summary>
        public bool UseSLNCSDesc
        {
            get
            {
                return useSLNCSDesc;
            }
            set
            {
                useSLNCSDesc = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - UserStyleSheetName
        /// </summary>
        public string UserStyleSheetName
        {
            get
            {
                // Only null falls back to DEFAULT_USER_STYLESHEET_NAME; an empty name is kept and
                // returned as "".
                if (userStyleSheetName == null)
                {
                    userStyleSheetName = DEFAULT_USER_STYLESHEET_NAME;
                }
                return userStyleSheetName;
            }
            set
            {
                // Setting null stores the default name, so this property never returns null.
                userStyleSheetName = value;
                if (userStyleSheetName == null)
                {
                    userStyleSheetName = DEFAULT_USER_STYLESHEET_NAME;
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - BannerCSCode
        /// </summary>
        public string BannerCSCode
        {
            get
            {
                // Turns a null left by deserialization into "" and writes it back, so every
                // snippet property returns a non-null string. The same pattern repeats for each
                // snippet property below.
                if (bannerCSCode == null)
                {
                    bannerCSCode = "";
                }
                return bannerCSCode;
            }
            set
            {
                // A null assignment is stored as "", so the field holds null only when
                // deserialization leaves it that way.
                bannerCSCode = value;
                if (bannerCSCode == null)
                {
                    bannerCSCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - FooterCSCode
        /// </summary>
        public string FooterCSCode
        {
            get
            {
                if (footerCSCode == null)
                {
                    footerCSCode = "";
                }
                return footerCSCode;
            }
            set
            {
                footerCSCode = value;
                if (footerCSCode == null)
                {
                    footerCSCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - TitleCSCode
        /// </summary>
        public string TitleCSCode
        {
            get
            {
                if (titleCSCode == null)
                {
                    titleCSCode = "";
                }
                return titleCSCode;
            }
            set
            {
                titleCSCode = value;
                if (titleCSCode == null)
                {
                    titleCSCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - DescriptionCSCode
        /// </summary>
        public string DescriptionCSCode
        {
            get
            {
                if (descriptionCSCode == null)
                {
                    descriptionCSCode = "";
                }
                return descriptionCSCode;
            }
            set
            {
                descriptionCSCode = value;
                if (descriptionCSCode == null)
                {
                    descriptionCSCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - BannerCSProjCode
        /// </summary>
        public string BannerCSProjCode
        {
            // This string is independent of BannerCSCode: changing one does not touch the other,
            // even though ResetToDefaults gives both the same text.
            get
            {
                if (bannerCSProjCode == null)
                {
                    bannerCSProjCode = "";
                }
                return bannerCSProjCode;
            }
            set
            {
                bannerCSProjCode = value;
                if (bannerCSProjCode == null)
                {
                    bannerCSProjCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - FooterCSProjCode
        /// </summary>
        public string FooterCSProjCode
        {
            get
            {
                if (footerCSProjCode == null)
                {
                    footerCSProjCode = "";
                }
                return footerCSProjCode;
            }
            set
            {
                footerCSProjCode = value;
                if (footerCSProjCode == null)
                {
                    footerCSProjCode = "";
                }
            }
        }

        /// <summary>
        /// Same null-to-empty behavior on get and set as the other snippet properties.
        /// </summary>
        public string TitleCSProjCode
        {
            get
            {
                if (titleCSProjCode == null)
                {
                    titleCSProjCode = "";
                }
                return titleCSProjCode;
            }
            set
            {
                titleCSProjCode = value;
                if (titleCSProjCode == null)
                {
                    titleCSProjCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - DescriptionCSProjCode
        /// </summary>
        public string DescriptionCSProjCode
        {
            get
            {
                if (descriptionCSProjCode == null)
                {
                    descriptionCSProjCode = "";
                }
                return descriptionCSProjCode;
            }
            set
            {
                descriptionCSProjCode = value;
                if (descriptionCSProjCode == null)
                {
                    descriptionCSProjCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - BannerSLNCode
        /// </summary>
        public string BannerSLNCode
        {
            get
            {
                if (bannerSLNCode == null)
                {
                    bannerSLNCode = "";
                }
                return bannerSLNCode;
            }
            set
            {
                bannerSLNCode = value;
                if (bannerSLNCode == null)
                {
                    bannerSLNCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - FooterSLNCode
        /// </summary>
        public string FooterSLNCode
        {
            get
            {
                if (footerSLNCode == null)
                {
                    footerSLNCode = "";
                }
                return footerSLNCode;
            }
            set
            {
                footerSLNCode = value;
                if (footerSLNCode == null)
                {
                    footerSLNCode = "";
                }
            }
        }

        /// <summary>
        /// Same null-to-empty behavior on get and set as the other snippet properties.
        /// </summary>
        public string TitleSLNCode
        {
            get
            {
                if (titleSLNCode == null)
                {
                    titleSLNCode = "";
                }
                return titleSLNCode;
            }
            set
            {
                titleSLNCode = value;
                if (titleSLNCode == null)
                {
                    titleSLNCode = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - DescriptionSLNCode
        /// </summary>
        public string DescriptionSLNCode
        {
            get
            {
                if (descriptionSLNCode == null)
                {
                    descriptionSLNCode = "";
                }
                return descriptionSLNCode;
            }
            set
            {
                descriptionSLNCode = value;
                if (descriptionSLNCode == null)
                {
                    descriptionSLNCode = "";
                }
            }
        }

        /// <summary>
        /// Resetting convenience method
        /// </summary>
        public void ResetToDefaults()
        {
            // CS Files
            this.BannerCSCode = DEFAULT_CSBANNER_CONTENT();
            // These assignments go through the properties. The builders never return null, so each
            // snippet ends up exactly equal to its default text.
            this.FooterCSCode = DEFAULT_CSFOOTER_CONTENT();
            this.TitleCSCode = DEFAULT_CSTITLE_CONTENT();
            this.DescriptionCSCode = DEFAULT_CSDESC_CONTENT();

            // CSPROJ Files
            this.BannerCSProjCode = DEFAULT_CSPROJBANNER_CONTENT();
            this.FooterCSProjCode = DEFAULT_CSPROJFOOTER_CONTENT();
            this.TitleCSProjCode = DEFAULT_CSPROJTITLE_CONTENT();
            this.DescriptionCSProjCode = DEFAULT_CSPROJDESC_CONTENT();

            // Only the CSProj and SLN groups have use-flags; the CS group above has none.
            this.UseCSProjCSBanner = DEFAULT_USE_CS_BANNER;
            this.UseCSProjCSFooter = DEFAULT_USE_CS_FOOTER;
            this.UseCSProjCSTitle = DEFAULT_USE_CS_TITLE;
            this.UseCSProjCSDesc = DEFAULT_USE_CS_DESC;

            // Sln Files
            this.BannerSLNCode = DEFAULT_SLNBANNER_CONTENT();
            this.FooterSLNCode = DEFAULT_SLNFOOTER_CONTENT();
            this.TitleSLNCode = DEFAULT_SLNTITLE_CONTENT();
            this.DescriptionSLNCode = DEFAULT_SLNDESC_CONTENT();

            this.UseSLNCSBanner = DEFAULT_USE_CS_BANNER;
            this.UseSLNCSFooter = DEFAULT_USE_CS_FOOTER;
            this.UseSLNCSTitle = DEFAULT_USE_CS_TITLE;
            // The output directory, file extension, stylesheet type and name, and
            // SettingsNeedToBeSaved are not changed by this reset.
            this.UseSLNCSDesc = DEFAULT_USE_CS_DESC;
        }

        // Individual default value writers
        // BEGIN DEFAULTS
        private static string DEFAULT_CSTITLE_CONTENT()
        {
            // A single Append of a literal, so the result equals that literal. The %INFILENAME%
            // token stays as plain text because nothing in this class replaces it.
            StringBuilder tempBuilder = new StringBuilder();

            tempBuilder.Append("%INFILENAME% Source Code");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSDESC_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            tempBuilder.Append("HTML formatted source code for the %INFILENAME% file.");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSBANNER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            // The result is seven lines. The H1 and H3 each end with CRLF, and the opening div has
            // no line break, so the File span joins it on the third line. The closing div on the
            // seventh line has no trailing CRLF.
            tempBuilder.Append("<H1>%FILETYPE%: %INFILENAME_NOEXT%</H1>\r\n");
            tempBuilder.Append("<H3>Details</H3>\r\n");
            tempBuilder.Append("<div class=\"OISBannerContent\">");
            // Each label span is followed by one %...% placeholder and a BR, and the placeholders
            // pass through unchanged here.
            tempBuilder.Append("<span class=\"OISBannerLabel\">File:</span> %INFILENAME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Dir:</span> %INFILEDIRECTORY%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Date:</span> %CURRENT_DATETIME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Created by:</span> %USERNAME%<BR/>\r\n");
            tempBuilder.Append("</div> <!--bannerContent-->");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSFOOTER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();

            // Unlike the banner default, the footer default ends with CRLF.
            tempBuilder.Append("HTML Code Generated by %CODOCKERLINK%\r\n");

            return tempBuilder.ToString();
        }

        /// <summary>
        /// Produces text identical to DEFAULT_CSTITLE_CONTENT. The CS, CSProj and SLN builders are
        /// separate copies, so editing one default changes only that file type.
        /// </summary>
        private static string DEFAULT_CSPROJTITLE_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();

            tempBuilder.Append("%INFILENAME% Source Code");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSPROJDESC_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            tempBuilder.Append("HTML formatted source code for the %INFILENAME% file.");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSPROJBANNER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            // Same seven-line layout as DEFAULT_CSBANNER_CONTENT, kept as its own copy for project
            // files.
            tempBuilder.Append("<H1>%FILETYPE%: %INFILENAME_NOEXT%</H1>\r\n");
            tempBuilder.Append("<H3>Details</H3>\r\n");
            tempBuilder.Append("<div class=\"OISBannerContent\">");
            tempBuilder.Append("<span class=\"OISBannerLabel\">File:</span> %INFILENAME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Dir:</span> %INFILEDIRECTORY%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Date:</span> %CURRENT_DATETIME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Created by:</span> %USERNAME%<BR/>\r\n");
            tempBuilder.Append("</div> <!--bannerContent-->");

            return tempBuilder.ToString();
        }

        private static string DEFAULT_CSPROJFOOTER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();

            tempBuilder.Append("HTML Code Generated by %CODOCKERLINK%\r\n");

            return tempBuilder.ToString();
        }

        // Title
        private static string DEFAULT_SLNTITLE_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();

            tempBuilder.Append("%INFILENAME% Source Code");

            return tempBuilder.ToString();
        }

        // Desc
        private static string DEFAULT_SLNDESC_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            tempBuilder.Append("HTML formatted source code for the %INFILENAME% file.");

            return tempBuilder.ToString();
        }

        // Banner
        private static string DEFAULT_SLNBANNER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();
            // Same seven-line banner layout again, used by ResetToDefaults for the SLN group.
            tempBuilder.Append("<H1>%FILETYPE%: %INFILENAME_NOEXT%</H1>\r\n");
            tempBuilder.Append("<H3>Details</H3>\r\n");
            tempBuilder.Append("<div class=\"OISBannerContent\">");
            tempBuilder.Append("<span class=\"OISBannerLabel\">File:</span> %INFILENAME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Dir:</span> %INFILEDIRECTORY%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Date:</span> %CURRENT_DATETIME%<BR/>\r\n");
            tempBuilder.Append("<span class=\"OISBannerLabel\">Created by:</span> %USERNAME%<BR/>\r\n");
            tempBuilder.Append("</div> <!--bannerContent-->");

            return tempBuilder.ToString();
        }

        // Footer
        private static string DEFAULT_SLNFOOTER_CONTENT()
        {
            StringBuilder tempBuilder = new StringBuilder();

            // Same CRLF-terminated footer text as the CS and CSProj footer defaults.
            tempBuilder.Append("HTML Code Generated by %CODOCKERLINK%\r\n");

            return tempBuilder.ToString();
        }
        // END DEFAULTS
    }
}
