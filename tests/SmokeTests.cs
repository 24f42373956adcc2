using DalreLio;
using Xunit;

public class SmokeTests
{
    [Fact]
    public void LicenseFormOpens()
    {
        using (var form = new LicenseForm())
        {
            form.Show();
            Assert.NotNull(form.Icon);
            form.Close();
        }
    }
}
