/*
 * An input file that keeps a reference to a File_SLN owner, forming the middle link of the File_CS
 * to File_CSPROJ to File_SLN chain.
 */
namespace CoDocker
{
    public class File_CSPROJ : File_Base
    {
        /// <summary>
        /// Null unless supplied. No constructor here takes an HTML path, so HTMLFilePathAndName
        /// starts null until it is set.
        /// </summary>
        File_SLN slnContainer = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public File_CSPROJ()
        {
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_CSPROJ(string sourceFilePathAndNameIn, File_SLN slnContainerIn) : base(sourceFilePathAndNameIn)
        {
            this.slnContainer = slnContainerIn;
        }

        /// <summary>
        /// Mutator and Accessor - SLNContainer
        /// </summary>
        public File_SLN SLNContainer
        {
            get
            {
                return slnContainer;
            }
            set
            {
                slnContainer = value;
            }
        }
    }
}
