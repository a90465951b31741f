using System;
using System.Windows.Forms;

namespace PQA
{
    public static class ChildWinManagement
    {
        /// <summary>
        /// Returns the newest MDI child of mdiParent whose type is formType: the viewer the caller
        /// has just created and given this parent. No new form is made here.
        /// </summary>
        public static Form LoadMdiForm(Form mdiParent, Type formType)
        {
            Form[] children = mdiParent.MdiChildren;
            for (int i = children.Length - 1; i >= 0; i--)
            {
                if (children[i].GetType() == formType)
                    return children[i];
            }
            return null;
        }
    }
}
