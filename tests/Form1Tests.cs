/*
 * xUnit tests that show a Form1, check its default title and 300-by-300 size, and check that
 * closing a shown form disposes it.
 */
using System.Drawing;
using ShortcutIcons;
using Xunit;

public class Form1Tests
{
    [Fact]
    public void ShownWithTitleAndSize()
    {
        using (var form = new Form1())
        {
            form.Show();
            Assert.Equal("Form1", form.Text);
            Assert.Equal(new Size(300, 300), form.Size);
        }
    }

    [Fact]
    public void ClosedIsDisposed()
    {
        var form = new Form1();
        form.Show();
        form.Close();
        Assert.True(form.IsDisposed);
    }
}
