/*
 * Builds a card-holder listing for a Windows Forms screen from a SQL Server Compact database.
 * Clicking button1 empties two list boxes and runs kartrapor2_oku. That method takes filter values
 * from the checked rows of four grids and picks a zero-padding width for card numbers from
 * textBox152. It then queries kartlar joined to kart_grubu, with the sort order set by comboBox1.
 * Each returned row is written twice: as fixed-width text to listBox6 and as semicolon-separated
 * fields to listBox8. When no row comes back, listBox6 shows a hint to the user instead.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace EVVOLIN
{
    public partial class Form1
    {
        /// <summary>
        /// Read once when the form is constructed; each report run opens its own connection with
        /// this string and disposes it when the using block ends.
        /// </summary>
        private string conString = PAR_T.Properties.Settings.Default.db2ConnectionString;

        /// <summary>
        /// InitializeComponent has to run before any click, because kartrapor2_oku reads the grids,
        /// pickers, combo box and text box it creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both lists are emptied before the query so rows from an earlier click never mix with
            // new ones; kartrapor2_oku itself only appends.
            listBox6.Items.Clear();
            listBox8.Items.Clear();
            kartrapor2_oku();
        }

        /// <summary>
        /// Gathers the filters, then runs one of six queries that share the same WHERE clause and
        /// differ in ORDER BY and, for KARTNO, in one extra column. It fills listBox6 and listBox8
        /// row by row. It runs inside the click handler on the UI thread, so the form does not
        /// respond until the reader is exhausted. Nothing here catches exceptions, so a failed
        /// open, a failed query or a failed conversion surfaces out of button1_Click.
        /// </summary>
        private void kartrapor2_oku()
        {
            using (SqlCeConnection Baglan2 = new SqlCeConnection(conString))
            {
                // The connection stays open through filter gathering and the query, and is closed
                // explicitly before the empty-result check.
                Baglan2.Open();
                DateTime d1kontrol = dateTimePicker6.Value;
                DateTime d2kontrol = dateTimePicker7.Value;
                int say = 0;
                int sayac2 = 0;
                double sayac1 = 0;
                double sayac3 = 0;
                String lead = "00000";
                // lead is a custom numeric format string made only of zeros, so
                // kartno.ToString(lead) left-pads the card number with zeros to at least that many
                // digits. For example, with textBox152 set to "8", card 12345 prints as
                // "00012345". A number with more digits than zeros is printed whole. Any text
                // other than "1" to "13", including an empty box, keeps the default of five zeros.
                switch (textBox152.Text)
                {
                    case "1":
                        lead = "0";
                        break;
                    case "2":
                        lead = "00";
                        break;
                    case "3":
                        lead = "000";
                        break;
                    case "4":
                        lead = "0000";
                        break;
                    case "5":
                        lead = "00000";
                        break;
                    case "6":
                        lead = "000000";
                        break;
                    case "7":
                        lead = "0000000";
                        break;
                    case "8":
                        lead = "00000000";
                        break;
                    case "9":
                        lead = "000000000";
                        break;
                    case "10":
                        lead = "0000000000";
                        break;
                    case "11":
                        lead = "00000000000";
                        break;
                    case "12":
                        lead = "000000000000";
                        break;
                    case "13":
                        lead = "0000000000000";
                        break;
                }
                // say counts the rows read by whichever branch runs below, and is added to sayac2
                // after the reader finishes; sayac2 is the value tested at the end.
                say = 0;
                sayac1 = 0;
                long kartno;
                long kartgrup = 0;
                // kartno2 stays 0 when no card row is checked, and 0 switches off the (@kartno=0
                // or kartno=@kartno) test, so every card with kartno > 0 is eligible.
                long kartno2 = 0;
                // kbolum stays empty when no department row is checked; after the % is appended it
                // is just "%", which LIKE matches against every non-null bolum.
                String kbolum = "";
                int terminalid = 0;
                // Each of the four grid loops keeps the column 1 value of the last checked row, so
                // a later checked row overwrites an earlier one and only one selection per grid
                // takes effect. Convert.ToBoolean returns false for a null cell, so unchecked and
                // never-touched rows are both skipped. Here Convert.ToInt16 throws
                // OverflowException for a value above 32767 and FormatException for non-numeric
                // text.
                for (int i = 0; i < dataGridView9.RowCount; i++)
                    if (Convert.ToBoolean(dataGridView9[0, i].Value))
                        if (dataGridView9[1, i].Value != null)
                            terminalid = Convert.ToInt16(dataGridView9[1, i].Value);
                // The selected card number is converted with Convert.ToInt64, so non-numeric cell
                // text throws FormatException.
                for (int i = 0; i < dataGridView10.RowCount; i++)
                    if (Convert.ToBoolean(dataGridView10[0, i].Value))
                        if (dataGridView10[1, i].Value != null)
                            kartno2 = Convert.ToInt64(dataGridView10[1, i].Value);
                // kartgrup is the card group filter (@kart_grup). Like the card filter, a value of 0
                // turns the group filter off.
                for (int i = 0; i < dataGridView11.RowCount; i++)
                    if (Convert.ToBoolean(dataGridView11[0, i].Value))
                        if (dataGridView11[1, i].Value != null)
                            kartgrup = Convert.ToInt64(dataGridView11[1, i].Value);
                // The department is taken as plain text and used in LIKE, so a % or _ inside the
                // chosen name also acts as a wildcard.
                for (int i = 0; i < dataGridView12.RowCount; i++)
                    if (Convert.ToBoolean(dataGridView12[0, i].Value))
                        if (dataGridView12[1, i].Value != null)
                            kbolum = Convert.ToString(dataGridView12[1, i].Value);
                // Appending % makes the department filter a prefix match: "Sales" selects both
                // "Sales" and "Sales East".
                kbolum += '%';
                // comboBox1 picks the sort order, and any other text sorts like SİCİL. Only KARTNO
                // also selects k.kart_grup as column 6. In that branch listBox8 gets first and
                // last name as two separate fields, plus the group number instead of the group
                // name. Fields become fixed width by appending spaces and cutting with Substring.
                // For example, "Ali Veli" plus 21 spaces, cut to 20, gives "Ali Veli" and 12
                // spaces, while a longer name is truncated. Sicil uses PadRight(10), which pads
                // but never truncates. listBox8 separates fields with semicolons and ends each
                // line with one.
                if (comboBox1.Text == "KARTNO") { using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim,k.kart_grup FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and ( bolum like @k_bolum)  and k.kart_grup>0 and k.kart_grup=g.kart_grup order by kartno,ad,soyad", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + (oku4[4].ToString() + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1]) + "                     ").Substring(0, 20) + ";" + (Convert.ToString(oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[6] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } } }
                else if (comboBox1.Text == "AD") { using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and (bolum like @k_bolum)  and k.kart_grup>0  and k.kart_grup=g.kart_grup order by ad,soyad,kartno", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + Convert.ToString(oku4[4] + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[5] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } } }
                else if (comboBox1.Text == "SOYAD") { using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and (bolum like @k_bolum)  and k.kart_grup>0  and k.kart_grup=g.kart_grup order by soyad,ad,kartno", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + (oku4[4].ToString() + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[5] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } } }
                else if (comboBox1.Text == "SİCİL") { using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and (bolum like @k_bolum)  and k.kart_grup>0  and k.kart_grup=g.kart_grup order by sicil,ad,soyad,kartno", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + (oku4[4].ToString() + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[5] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } } }
                else if (comboBox1.Text == "K.GRUP") { using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and (bolum like @k_bolum)  and k.kart_grup>0  and k.kart_grup=g.kart_grup order by k.kart_grup,ad,soyad,kartno", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + (oku4[4].ToString() + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[5] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } } }
                else using (SqlCeCommand Sorgu4 = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,g.tanim FROM kartlar k,kart_grubu g where kartno > 0 and (@kartno=0 or kartno=@kartno) and (@kart_grup=0 or k.kart_grup=@kart_grup) and (bolum like @k_bolum)  and k.kart_grup>0  and k.kart_grup=g.kart_grup order by sicil,ad,soyad,kartno", Baglan2)) { Sorgu4.Parameters.AddWithValue("@kartno", kartno2); Sorgu4.Parameters.AddWithValue("@tarih1", d1kontrol); Sorgu4.Parameters.AddWithValue("@tarih2", d2kontrol); Sorgu4.Parameters.AddWithValue("@k_id", terminalid); Sorgu4.Parameters.AddWithValue("@k_bolum", kbolum); Sorgu4.Parameters.AddWithValue("@kart_grup", kartgrup); using (SqlCeDataReader oku4 = Sorgu4.ExecuteReader()) { while (oku4.Read()) { kartno = Convert.ToInt64(oku4[0].ToString()); listBox6.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + "  " + kartno.ToString(lead) + "  " + oku4[3].ToString().PadRight(10) + " " + Convert.ToString(oku4[4] + "                         ").Substring(0, 25) + " " + Convert.ToString(oku4[5] + "                    ").Substring(0, 20)); listBox8.Items.Add((Convert.ToString(oku4[1] + " " + oku4[2]) + "                     ").Substring(0, 20) + ";" + kartno.ToString(lead) + ";" + oku4[3].ToString().PadRight(10) + ";" + (oku4[4].ToString() + "                         ").Substring(0, 25) + ";" + Convert.ToString(oku4[5] + "                    ").Substring(0, 20) + ";"); say += 1; } sayac2 += say; sayac3 += sayac1; } }
                // The reader and command are already disposed at this point, so closing here
                // releases the database before the list boxes are checked; disposing the
                // connection at the end of the using block would also close it.
                Baglan2.Close();
                // Exactly one branch above runs, so sayac2 equals the number of rows listed. When
                // it is zero, both lists are cleared again and listBox6 gets a blank line and a
                // message asking the user to check the terminal ID, card selection and date range.
                if (sayac2 == 0)
                {
                    listBox6.Items.Clear();
                    listBox8.Items.Clear();
                    listBox6.Items.Add("");
                    listBox6.Items.Add("Terminal ID , Kartlar ve Tarih aralığını kontrol ediniz...");
                }
            }
        }
    }
}
