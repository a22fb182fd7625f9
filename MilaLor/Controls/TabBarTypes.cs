/*
 * Declares the state enums used by the tab controls and the argument types passed with tab bar
 * selection, add and remove notifications. Each argument object captures its values once in the
 * constructor and exposes them only through read-only properties.
 */
using System;
using System.Windows.Forms;



namespace MilaLor.Controls
{
    public enum ItemState
    {
        Normal = 0,
        Disable = 1,
        Pressed = 2,
        Hover = 3
    }

    /// <summary>
    /// Tab bases its painting and event logic on these three values; Actived is the only one whose
    /// assignment through State raises Selected.
    /// </summary>
    public enum TabState
    {
        Actived = 0,
        Deactivated = 1,
        Hover = 2
    }

    public delegate void TabBarSelectedItemChangedHandler(TabBar sender,TabBarSelectedItemChangedArgs arg);
    public class TabBarSelectedItemChangedArgs : EventArgs
    {
        private Tab oldItem;
        public Tab OldItem
        {
            get { return oldItem; }
        }

        private Tab newItem;
        public Tab NewItem
        {
            get { return newItem; }
        }

        public TabBarSelectedItemChangedArgs(Tab oldItem, Tab newItem)
        {
            this.oldItem = oldItem;
            this.newItem = newItem;
        }
    }

    public class TabAddedEventArgs : EventArgs
    {
        private Tab tabAdded;
        public Tab TabAdded
        {
            get { return tabAdded; }
        }

        private TabBar sender;
        public TabBar Sender
        {
            get { return sender; }
        }

        private int index;
        public int Index
        {
            get { return index; }
        }

        /// <summary>
        /// Index is stored as given; nothing here checks it against the sender's tab count.
        /// </summary>
        public TabAddedEventArgs(Tab tabAdded,TabBar sender,int index)
        {
            this.tabAdded = tabAdded;
            this.sender = sender;
            this.index = index;
        }
    }

    public class TabRemovedEventArgs : EventArgs
    {
        private Tab tabRemoved;
        public Tab TabRemoved
        {
            get { return tabRemoved; }
        }

        private TabBar sender;
        public TabBar Sender
        {
            get { return sender; }
        }

 

        /// <summary>
        /// Unlike the added case, no index is carried for a removed tab.
        /// </summary>
        public TabRemovedEventArgs(Tab tabRemoved, TabBar sender)
        {
            this.tabRemoved = tabRemoved;
            this.sender = sender;
        }
    }
}
