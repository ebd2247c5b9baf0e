/*
 * Event data whose Item field carries the LinkPanelItem involved.
 */
using System;
using System.ComponentModel;

namespace DrawComponentLibrary
{
    [Description("リンクパネルのイベント引数")]
    public class LinkPanelEventArgs : EventArgs
    {
        [Description("構成要素")]
        public LinkPanelItem Item;
    }
}
