/*
 * Hides and shows the pages of a TabControl by rebuilding its page collection from the pages it
 * held when TabPageManager was created. Indexes always refer to that original order, not to the
 * tabs currently shown.
 */
using System.Windows.Forms;

namespace Plclike
{
    public class TabPageManager
    {
        class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;

            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
        private TabPageInfo[] _tabPageInfos;
        private TabControl _tabControl;

        public TabPageManager(TabControl crl)
        {
            _tabControl = crl;
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i], true);
            }
        }

        public void ChangeTabPageVisible(int index, bool v)
        {
            if (_tabPageInfos[index].Visible == v)
            {
                return;
            }
            _tabPageInfos[index].Visible = v;

            _tabControl.SuspendLayout();
            // Rebuilding keeps the original order among visible pages. A page added to the control
            // later is not in the list and is dropped at the next rebuild.
            _tabControl.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i].Visible)
                {
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                }
            }
            _tabControl.ResumeLayout();
        }
    }
}
