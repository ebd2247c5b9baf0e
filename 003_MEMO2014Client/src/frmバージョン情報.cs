/*
 * Fills an About box with the program name and version taken from this assembly's metadata.
 */
using System.Reflection;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// バージョン情報（プログラム名とバージョン）
    /// </summary>
    public partial class frmバージョン情報 : Form
    {
        /// <summary>コンストラクタ</summary>
        public frmバージョン情報()
        {
            InitializeComponent();
            Assembly asm = typeof(frmバージョン情報).Assembly;
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(asm, typeof(AssemblyTitleAttribute));
            // Falls back to the assembly name when there is no title attribute or its title is
            // empty.
            lblName.Text = title != null && title.Title != "" ? title.Title : asm.GetName().Name;
            lblVersion.Text = "Version " + asm.GetName().Version;
        }
    }
}
