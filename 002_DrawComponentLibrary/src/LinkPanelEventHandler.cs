/*
 * Delegate signature for item events raised by link panels.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DrawComponentLibrary
{
	[Description( "リンクパネルのイベントハンドラ" )]
	public delegate void LinkPanelEventHandler( object sender, LinkPanelEventArgs e );
}
