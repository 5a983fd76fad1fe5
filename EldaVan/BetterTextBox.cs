namespace EldaVan
{
    using System.Windows.Forms;

    /// <summary>The search box of the absorption database.</summary>
    public class BetterTextBox : TextBox
    {
    }
}
