/*
 * Mirrors the base's global comment in a multiline text box: ToUI loads it and FromUI writes the
 * edited text back, so edits reach the base only when FromUI is called.
 */
using System.Windows.Forms;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    /// <summary>
    /// The notes of the base, kept in its global comment.
    /// </summary>
    public partial class NotesPane : UserControl
    {
        public NotesPane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        public void ToUI()
        {
            m_NotesBox.Text = EBBase.Instance.GlobalComment;
        }

        //--------------------------------------------------------------------
        public void FromUI()
        {
            EBBase.Instance.GlobalComment = m_NotesBox.Text;
        }
    }
}
