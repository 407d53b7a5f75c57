using System.Reflection;
using System.Windows.Forms;

namespace ecraninternet
{
    public partial class F : Form
    {
        public F()
        {
            InitializeComponent();

            // The program's name and version, as the assembly states them.
            AssemblyName a = typeof(F).Assembly.GetName();
            l.Text = a.Name + " " + a.Version;
        }
    }
}
