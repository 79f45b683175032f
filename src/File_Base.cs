/*
 * A record for one input file that pairs the full path of its source with the full path of the
 * HTML page made from it. Its own members deal only with these two paths; File_CS and File_CSPROJ
 * add the upward links.
 */
namespace CoDocker
{
    public class File_Base : OISCommon.OISObjBase
    {
        /// <summary>
        /// Both paths may stay null. The default constructor sets neither, the one-argument
        /// constructor leaves the HTML path null, and the properties return null unchanged.
        /// </summary>
        string sourceFilePathAndName = null;            // fullPath
        string htmlFilePathAndName = null;          // fullPath

        /// <summary>
        /// Default Constructor
        /// </summary>
        public File_Base()
        {
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_Base(string sourceFilePathAndNameIn)
        {
            this.sourceFilePathAndName = sourceFilePathAndNameIn;
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_Base(string sourceFilePathAndNameIn, string htmlFilePathAndNameIn)
        {
            this.sourceFilePathAndName = sourceFilePathAndNameIn;
            this.htmlFilePathAndName = htmlFilePathAndNameIn;
        }

        /// <summary>
        /// Mutator and Accessor - SourceFilePathAndName
        /// </summary>
        public string SourceFilePathAndName
        {
            get
            {
                return sourceFilePathAndName;
            }
            set
            {
                sourceFilePathAndName = value;
            }
        }

        /// <summary>
        /// Mutator and Accessor - HTMLFilePathAndName
        /// </summary>
        public string HTMLFilePathAndName
        {
            get
            {
                return htmlFilePathAndName;
            }
            set
            {
                htmlFilePathAndName = value;
            }
        }
    }
}
