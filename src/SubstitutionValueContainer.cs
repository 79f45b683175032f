/*
 * Carries the values that describe one input file (its type, source path, HTML path and a title)
 * through string properties that never return null. Both constructors go through the property
 * setters, so null arguments become "". The second constructor copies the two paths from a
 * File_Base, which may itself be null. Title is set by neither constructor and stays "" until
 * assigned.
 */
namespace CoDocker
{
    public class SubstitutionValueContainer
    {
        /// <summary>
        /// Both constructors set this, so INPUTFILETYPE_UNKNOWN appears only when that value is
        /// passed in.
        /// </summary>
        InputFileTypeEnum inputFileType;

        string title = "";
        string sourceFilePathAndName = null;
        string htmlFilePathAndName = null;

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public SubstitutionValueContainer(InputFileTypeEnum inputFileTypeIn, string htmlFilePathAndNameIn, string sourceFilePathAndNameIn)
        {
            // Assigning through the properties rather than the fields is what turns null into ""
            // here. The order of these three assignments does not matter.
            this.HTMLFilePathAndName = htmlFilePathAndNameIn;
            this.SourceFilePathAndName = sourceFilePathAndNameIn;
            this.InputFileType = inputFileTypeIn;
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public SubstitutionValueContainer(InputFileTypeEnum inputFileTypeIn, File_Base fileBaseIn)
        {
            // With a null fileBaseIn the path fields stay null, but the getters report them as "".
            // For example, new SubstitutionValueContainer(InputFileTypeEnum.INPUTFILETYPE_SLN,
            // null) gives two empty paths.
            if (fileBaseIn != null)
            {
                this.HTMLFilePathAndName = fileBaseIn.HTMLFilePathAndName;
                this.SourceFilePathAndName = fileBaseIn.SourceFilePathAndName;
            }

            this.InputFileType = inputFileTypeIn;
        }

        /// <summary>
        /// Mutator and Accessor - Title
        /// </summary>
        public string Title
        {
            get
            {
                if (title == null)
                {
                    title = "";
                }
                return title;
            }
            set
            {
                title = value;
                if (title == null)
                {
                    title = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - SourceFilePathAndName
        /// </summary>
        public string SourceFilePathAndName
        {
            get
            {
                if (sourceFilePathAndName == null)
                {
                    sourceFilePathAndName = "";
                }
                return sourceFilePathAndName;
            }
            set
            {
                sourceFilePathAndName = value;
                if (sourceFilePathAndName == null)
                {
                    sourceFilePathAndName = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - HTMLFilePathAndName
        /// </summary>
        public string HTMLFilePathAndName
        {
            get
            {
                if (htmlFilePathAndName == null)
                {
                    htmlFilePathAndName = "";
                }
                return htmlFilePathAndName;
            }
            set
            {
                htmlFilePathAndName = value;
                if (htmlFilePathAndName == null)
                {
                    htmlFilePathAndName = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - InputFileType
        /// </summary>
        public InputFileTypeEnum InputFileType
        {
            get
            {
                return inputFileType;
            }
            set
            {
                inputFileType = value;
            }
        }
    }
}
