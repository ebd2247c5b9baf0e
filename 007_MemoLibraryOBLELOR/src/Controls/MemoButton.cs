/*
 * Button subclass that adds a designer-settable AllowDoubleClick flag and otherwise handles clicks
 * exactly like a plain Button.
 */
#define vNovember62023
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>  
    /// MemoTextbox 操作系のボタン
    /// </summary>  
    public class MemoButton : Button
    {
        /// <summary>
        /// DefaultValue(false) affects only the designer: false is not written into the form's
        /// generated code.
        /// </summary>
        [DefaultValue(false)]
        [Category("動作")]
        [Description("２度押しを許可します。")]
        public bool AllowDoubleClick { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // Raises Click for attached handlers.
            base.OnClick(e);
        }
    }
}
