// Stand-in for the .NET Framework's Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks.
// It holds only the members that AppRun calls.
namespace Microsoft.VisualBasic.CompilerServices
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : global::System.Attribute
    {
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class ApplicationBase
    {
        // The assembly that holds the running application class (My.MyApplication), not the entry assembly,
        // which under mono-service is mono-service.exe.
        public AssemblyInfo Info
        {
            get
            {
                return new AssemblyInfo(this.GetType().Assembly);
            }
        }
    }

    public class AssemblyInfo
    {
        private readonly global::System.Reflection.Assembly _Assembly;

        /// <summary>
        /// This stub stores a null assembly without checking it, whereas the Visual Basic runtime's
        /// constructor throws ArgumentNullException for null.
        /// </summary>
        public AssemblyInfo(global::System.Reflection.Assembly currentAssembly)
        {
            this._Assembly = currentAssembly;
        }

        public string DirectoryPath
        {
            get
            {
                return global::System.IO.Path.GetDirectoryName(this._Assembly.Location);
            }
        }
    }
}
