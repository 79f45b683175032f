/*
 * Describes one generated HTML page for a listing: an include-type string, the output file name,
 * the name shown to the user, and the source path. Implementing IComparable lets List.Sort or
 * Array.Sort order the entries by display name. The four properties turn null into "" on get and
 * set, but the constructor stores its arguments directly. A null passed to the constructor
 * therefore stays in its field until the matching property is first read.
 */
using System;

namespace CoDocker
{
    /// <summary>
    /// Special container for HTML output file listings
    /// </summary>
    public class OutputFileContainer : IComparable<OutputFileContainer>
    {
        string includeType = "";
        string htmlOutputFileName = "";
        string fileDisplayName = "";
        string fileNameAndPath = "";

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public OutputFileContainer(string includeTypeIn, string htmlOutputFileNameIn, string fileDisplayNameIn, string fileNameAndPathIn)
        {
            // These are direct field writes, bypassing the setters' null-to-empty rule.
            includeType = includeTypeIn;
            htmlOutputFileName = htmlOutputFileNameIn;
            fileDisplayName = fileDisplayNameIn;
            fileNameAndPath = fileNameAndPathIn;
        }

        /// <summary>
        /// Compares this to the other display name strings
        /// </summary>
        /// <param name="ofcObj"></param>
        /// <returns></returns>
        public int CompareTo(OutputFileContainer ofcObj)
        {
            // Reads the raw fields, not the null-repairing properties, so ofcObj and both display
            // names must be non-null. String.CompareTo is culture-sensitive: under a typical
            // culture "apple.cs" sorts before "Banana.cs", although an ordinal comparison would
            // put "Banana.cs" first.
            return this.fileDisplayName.CompareTo(ofcObj.fileDisplayName);
        }

        /// <summary>
        /// Mutator and Accessor - IncludeType
        /// </summary>
        public string IncludeType
        {
            get
            {
                if (includeType == null)
                {
                    includeType = "";
                }
                return includeType;
            }
            set
            {
                includeType = value;
                if (includeType == null)
                {
                    includeType = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - HtmlOutputFileName
        /// </summary>
        public string HtmlOutputFileName
        {
            get
            {
                if (htmlOutputFileName == null)
                {
                    htmlOutputFileName = "";
                }
                return htmlOutputFileName;
            }
            set
            {
                htmlOutputFileName = value;
                if (htmlOutputFileName == null)
                {
                    htmlOutputFileName = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - FileDisplayName
        /// </summary>
        public string FileDisplayName
        {
            get
            {
                if (fileDisplayName == null)
                {
                    fileDisplayName = "";
                }
                return fileDisplayName;
            }
            set
            {
                fileDisplayName = value;
                if (fileDisplayName == null)
                {
                    fileDisplayName = "";
                }
            }
        }

        /// <summary>
        /// Mutator and Accessor - FileNameAndPath
        /// </summary>
        public string FileNameAndPath
        {
            get
            {
                if (fileNameAndPath == null)
                {
                    fileNameAndPath = "";
                }
                return fileNameAndPath;
            }
            set
            {
                fileNameAndPath = value;
                if (fileNameAndPath == null)
                {
                    fileNameAndPath = "";
                }
            }
        }
    }
}
