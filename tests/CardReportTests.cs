/*
 * Drives Form1 the way a user does, end to end. Each test builds db2.sdf in its own temporary
 * folder from db2.sql plus two groups and three cards, points DataDirectory at that folder, and
 * shows the form. A test then ticks grid rows, sets comboBox1 and textBox152, and clicks button1.
 * It compares the padded report lines in listBox6 and the semicolon-separated lines in listBox8.
 * xUnit creates a new instance for every test, so no test sees another's rows.
 */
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
        // SqlCeConnection replaces |DataDirectory| with this value, so it has to be set before any
        // click opens the database.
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
        // Opening through SQLite creates the file when it is missing, which the stub's
        // FailIfMissing=True connection would refuse to do.
        using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "db2.sdf")))
        using (var command = new SqliteCommand(sql, connection))
        {
            connection.Open();
            command.ExecuteNonQuery();
        }
    }

    private T Find<T>(string name) where T : Control
    {
        // Single throws when the name matches no control or more than one, so a renamed control
        // fails loudly.
        return (T)form.Controls.Find(name, true).Single();
    }

    private string[] Lines(string listBox)
    {
        return Find<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    private string Names()
    {
        // Keeps only the first word of each line, the first name, so "Ali Cinarcikoglu Yil ..."
        // becomes "Ali".
        return string.Join(" ", Lines("listBox6").Select(line => line.Split(' ')[0]));
    }

    private void Run(string order)
    {
        // Text is set directly, so a value outside the items list, such as "SIRA" below, still
        // reaches the click.
        Find<ComboBox>("comboBox1").Text = order;
        Find<Button>("button1").PerformClick();
    }

    [Fact]
    public void TickedGroupListsItsCardsInNameOrder()
    {
        Find<DataGridView>("dataGridView11").Rows.Add(true, "1");
        Run("AD");
        // Fields are padded or cut to fixed widths: the surname shows as "Cinarcikoglu Yil", and
        // the group column shows the name IDARI rather than 1.
        Assert.Equal(new[] {
            "Ali Cinarcikoglu Yil  00015  S2         URETIM VE KALITE KONTROL  IDARI               ",
            "Eda Bal               00007  S3         URETIM                    IDARI               " }, Lines("listBox6"));
        Assert.Equal(new[] {
            "Ali Cinarcikoglu Yil;00015;S2        ;URETIM VE KALITE KONTROL ;IDARI               ;",
            "Eda Bal             ;00007;S3        ;URETIM                   ;IDARI               ;" }, Lines("listBox8"));
    }

    [Theory]
    [InlineData("KARTNO", "Eda Ali Cem")]
    [InlineData("AD", "Ali Cem Eda")]
    [InlineData("SOYAD", "Cem Eda Ali")]
    [InlineData("SİCİL", "Cem Ali Eda")]
    [InlineData("K.GRUP", "Ali Eda Cem")]
    [InlineData("SIRA", "Cem Ali Eda")]
    public void ComboBoxChoosesTheOrder(string order, string names)
    {
        Run(order);
        Assert.Equal(names, Names());
    }

    [Fact]
    public void KartnoOrderExportsNameAndSurnameApartAndTheGroupNumber()
    {
        Run("KARTNO");
        // Only this order puts first name and surname in separate 20-wide fields and writes the
        // group number instead of its name.
        Assert.Equal("Eda                 ;Bal                 ;00007;S3        ;URETIM                   ;1                   ;", Lines("listBox8")[0]);
    }

    // Cards of group 0 or of a group missing from kart_grubu never show.
    [Theory]
    [InlineData("dataGridView10", "15", "Ali")]
    [InlineData("dataGridView12", "URETIM", "Ali Eda")]
    public void TickedRowFilters(string grid, string value, string names)
    {
        // Both extra cards are in URETIM, so only their groups, 0 and 3, can keep them out.
        Sql("INSERT INTO kart_grubu VALUES (0, 'YOK'); INSERT INTO kartlar VALUES (98, 'Zeki', 'Sifir', 'S0', 'URETIM', 0), (99, 'Zeki', 'Uc', 'S0', 'URETIM', 3);");
        Find<DataGridView>(grid).Rows.Add(true, value);
        Run("AD");
        Assert.Equal(names, Names());
    }

    [Fact]
    public void UntickedRowsAndTickedEmptyRowsChangeNothing()
    {
        Find<DataGridView>("dataGridView11").Rows.Add(true, "1");
        Find<DataGridView>("dataGridView11").Rows.Add(true, null);
        Find<DataGridView>("dataGridView11").Rows.Add(false, "2");
        Run("AD");
        Assert.Equal("Ali Eda", Names());
    }

    [Theory]
    [InlineData("3", "042")]
    [InlineData("14", "00042")]
    [InlineData("1", "42")]
    public void TextBox152SetsTheCardNumberWidth(string width, string kartno)
    {
        // Card 42 is padded with zeros to this width, but never beyond 5 digits and never cut: 3
        // gives 042, 14 gives 00042, 1 gives 42.
        Find<TextBox>("textBox152").Text = width;
        Run("SİCİL");
        Assert.Equal(kartno, Lines("listBox8")[0].Split(';')[1]);
    }

    [Fact]
    public void NoMatchLeavesOnlyTheHint()
    {
        // The first click fills both lists, so the expected result also shows that every click
        // replaces the earlier output.
        Run("AD");
        Find<DataGridView>("dataGridView10").Rows.Add(true, "5");
        Run("AD");
        Assert.Equal(new[] { "", "Terminal ID , Kartlar ve Tarih aralığını kontrol ediniz..." }, Lines("listBox6"));
        Assert.Empty(Lines("listBox8"));
    }
}
