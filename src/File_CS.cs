/*
 * An input file that keeps a reference to a File_CSPROJ owner. Code holding one of these can reach
 * its project and, through File_CSPROJ.SLNContainer, the solution.
 */
namespace CoDocker
{
    public class File_CS : File_Base
    {
        /// <summary>
        /// This is null after the default constructor or when null is passed in, so check it before
        /// following the link.
        /// </summary>
        File_CSPROJ csprojContainer = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public File_CS()
        {
        }
        
        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_CS(string sourceFilePathAndNameIn, File_CSPROJ csprojContainerIn) : base(sourceFilePathAndNameIn)
        {
            this.csprojContainer = csprojContainerIn;
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_CS(string sourceFilePathAndNameIn, string htmlFilePathAndNameIn, File_CSPROJ csprojContainerIn) : base(sourceFilePathAndNameIn, htmlFilePathAndNameIn)
        {
            this.csprojContainer = csprojContainerIn;
        }

        /// <summary>
        /// Mutator and Accessor - CSPROJContainer
        /// </summary>
        public File_CSPROJ CSPROJContainer
        {
            get 
            { 
                return csprojContainer; 
            }
            set 
            { 
                csprojContainer = value; 
            }
        }
    }
}
