using System.Reflection;
using System.Windows.Forms;

namespace ecraninternet
{
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();

            // The program's name and version, as the assembly states them.
            AssemblyName name = typeof(InfoForm).Assembly.GetName();
            versionLabel.Text = name.Name + " " + name.Version;
        }
    }
}
