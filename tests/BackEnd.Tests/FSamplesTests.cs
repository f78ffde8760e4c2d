/*
 * Opens the FSamples form and checks that choosing a topic in its combo box fills the editor with
 * that topic's text. A later choice replaces the earlier text rather than appending to it.
 */
using System.Windows.Forms;
using Xunit;

namespace FbConsole.Tests
{
    public class FSamplesTests
    {
        [Fact]
        public void TopicFillsEditorAndAnotherReplacesIt()
        {
            using (var form = new FSamples())
            {
                form.Show();
                var cbSelect = (ComboBox)form.Controls.Find("cbSelect", true)[0];
                var editor = (TextBox)form.Controls.Find("editor", true)[0];

                // Before any choice there are nine topics, none is selected and the editor is
                // empty.
                Assert.Equal(9, cbSelect.Items.Count);
                Assert.Equal(-1, cbSelect.SelectedIndex);
                Assert.Equal("", editor.Text);

                cbSelect.SelectedIndex = cbSelect.Items.IndexOf("Join");
                Assert.Contains("LEFT OUTER JOIN SALARY_HISTORY", editor.Text);

                cbSelect.SelectedIndex = cbSelect.Items.IndexOf("delete");
                // Exact equality shows that no Join text is left.
                Assert.Equal("DELETE FROM kunde\r\nWHERE mnr=12345;\r\n\r\n", editor.Text);
            }
        }
    }
}
