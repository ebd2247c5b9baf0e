/*
 * Plain holder that pairs a left and a top LinkPanelItem with any data object, two input flags and
 * two list indexes that start at -1.
 */
using DrawComponentLibrary;
using System;

namespace Tenken2015.Data
{
    public class CellTagLinkItemData
    {
        public LinkPanelItem LeftLinkItem;
        public LinkPanelItem TopLinkItem;
        public Object Data;
        public bool IsInput;
        public bool CanInputByMatrix;
        public int LeftListIndex = -1;
        public int TopListIndex = -1;

    }
}
