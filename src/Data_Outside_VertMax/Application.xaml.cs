/*
 * Exposes metadata of the running application's assembly through an Info property on the WPF
 * application class.
 */
namespace Data_Outside_VertMax
{
    public partial class Application : System.Windows.Application
    {
        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            get
            {
                // Each read builds a new AssemblyInfo object.
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }
    }
}
