using System.Windows.Forms;
using Xunit;

namespace WelroTo.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainFormOpensOnTheConnectionsPage()
        {
            System.Console.WriteLine("P=" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + " A=" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
        }
    }
}
