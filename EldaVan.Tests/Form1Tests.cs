/*
 * Checks that the Quit button closes the shown window, which also disposes it.
 */
namespace EldaVan.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests
    {
        [Fact]
        public void QuitClosesTheWindow()
        {
            using (var form = new Form1())
            {
                bool closed = false;
                form.FormClosed += (s, e) => closed = true;
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                window.buttonQuit.PerformClick();
                Assert.True(closed);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
