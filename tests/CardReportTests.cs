using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVVOLIN;
using Mono.Data.Sqlite;
using Xunit;

// The card report as a user runs it: Form1 shown over a database made from db2.sql, rows ticked, button clicked.
public class CardReportTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly Form1 form = new Form1();

    public CardReportTests()
    {
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db2.sql"))
            + "INSERT INTO kart_grubu VALUES (1, 'IDARI'), (2, 'URETIM');"
            + "INSERT INTO kartlar VALUES (7, 'Eda', 'Bal', 'S3', 'URETIM', 1),"
            + " (15, 'Ali', 'Cinarcikoglu Yildirim', 'S2', 'URETIM VE KALITE KONTROL BIRIMI', 1),"
            + " (42, 'Cem', 'Ak', 'S1', 'MUHASEBE', 2);");
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(folder, true);
    }

    private void Sql(string sql)
    {
        using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "db2.sdf")))
        using (var command = new SqliteCommand(sql, connection))
        {
            connection.Open();
            command.ExecuteNonQuery();
        }
    }

    private T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private string[] Lines(string listBox)
    {
        return Find<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    private void Run(string order)
    {
        Find<ComboBox>("comboBox1").Text = order;
        Find<Button>("button1").PerformClick();
    }

    [Fact]
    public void TickedGroupListsItsCardsInNameOrder()
    {
        Find<DataGridView>("dataGridView11").Rows.Add(true, "1");
        Run("AD");
        Assert.Equal(new[] {
            "Ali Cinarcikoglu Yil  00015  S2         URETIM VE KALITE KONTROL  IDARI               ",
            "Eda Bal               00007  S3         URETIM                    IDARI               " }, Lines("listBox6"));
        Assert.Equal(new[] {
            "Ali Cinarcikoglu Yil;00015;S2        ;URETIM VE KALITE KONTROL ;IDARI               ;",
            "Eda Bal             ;00007;S3        ;URETIM                   ;IDARI               ;" }, Lines("listBox8"));
    }
}
