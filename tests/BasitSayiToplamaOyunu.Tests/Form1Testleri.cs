/*
 * Drives Form1 through its named controls under xUnit: FormuAc shows a new form, SayiUret types
 * bounds into txtMin and txtMax and clicks btnUret, and SayiButonlari returns the three number
 * buttons in order. Tests that expect extra windows install KapaticiKur, whose timer closes every
 * other open form and records its caption in kapatilanlar, so the test can assert which windows
 * appeared. Disposing the timer in the using block ends that closing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BasitSayiToplamaOyunu.Tests
{
    public class Form1Testleri
    {
        // Oyunun dışında açılan pencerelerin (mesaj kutularının) başlıkları.
        private readonly List<string> kapatilanlar = new List<string>();

        // Oyun penceresi dışındaki açık pencereleri kapatan zamanlayıcı kurar.
        private Timer KapaticiKur(Form oyun)
        {
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because each Close removes a form from
                // Application.OpenForms and that would break a live enumeration.
                foreach (Form acik in Application.OpenForms.Cast<Form>().Where(f => f != oyun).ToList())
                {
                    kapatilanlar.Add(acik.Text);
                    acik.Close();
                }
            };
            zamanlayici.Start();
            return zamanlayici;
        }

        private static Form1 FormuAc()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        private static void SayiUret(Form form, string min, string max)
        {
            form.Controls["txtMin"].Text = min;
            form.Controls["txtMax"].Text = max;
            ((Button)form.Controls["btnUret"]).PerformClick();
        }

        private static Button[] SayiButonlari(Form form)
        {
            // The order is fixed, so index 0 and index 2 in the tests mean the first and third
            // buttons.
            return new[] { "btnSayi1", "btnSayi2", "btnSayi3" }.Select(ad => (Button)form.Controls[ad]).ToArray();
        }

        [Fact]
        public void Program_OyunPenceresiniAcar()
        {
            Form acilan = null;
            string[] butonlar = null;
            string toplam = null;
            var zamanlayici = new Timer { Interval = 200 };
            zamanlayici.Tick += (s, e) =>
            {
                zamanlayici.Stop();
                acilan = Application.OpenForms[0];
                butonlar = SayiButonlari(acilan).Select(b => b.Text + b.Enabled).ToArray();
                toplam = acilan.Controls["txtToplam"].Text;
                acilan.Close();
            };
            // The timer must start before Invoke, since the entry point does not return while its
            // window is open; the tick records the state, and closing the form lets Invoke return.
            zamanlayici.Start();

            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("Rastgele Sayı Toplama", acilan.Text);
            // Each entry is Text joined with Enabled, so "-False" means the button shows "-" and
            // is disabled.
            Assert.All(butonlar, b => Assert.Equal("-False", b));
            Assert.Equal("0", toplam);
        }

        /// <summary>
        /// The second case puts the upper bound at int.MaxValue, checking that generated numbers
        /// stay within bounds at the edge of int.
        /// </summary>
        [Theory]
        [InlineData("3", "4")]
        [InlineData("2147483646", "2147483647")]
        public void SayiUret_GecerliAralik_ButonlariDoldururVeAcar(string min, string max)
        {
            using (var form = FormuAc())
            {
                SayiUret(form, min, max);

                foreach (var buton in SayiButonlari(form))
                {
                    Assert.True(buton.Enabled);
                    Assert.InRange(int.Parse(buton.Text), int.Parse(min), int.Parse(max));
                }
                Assert.Equal("0", form.Controls["txtToplam"].Text);
            }
        }

        [Theory]
        [InlineData("5", "9")]
        [InlineData("2000000000", "2100000000")]
        public void SayiButonlari_TiklananlariToplar_YeniUretimSifirlar(string min, string max)
        {
            using (var form = FormuAc())
            using (KapaticiKur(form))
            {
                SayiUret(form, min, max);
                var butonlar = SayiButonlari(form);
                butonlar[0].PerformClick();
                butonlar[2].PerformClick();

                // The sum is taken as long because any two values from the second range add up to
                // at least 4000000000, which is beyond int.MaxValue.
                long beklenen = long.Parse(butonlar[0].Text) + long.Parse(butonlar[2].Text);
                Assert.Equal(beklenen.ToString(), form.Controls["txtToplam"].Text);
                // Each click is expected to open one window titled Sayı Eklendi.
                Assert.Equal(new[] { "Sayı Eklendi", "Sayı Eklendi" }, kapatilanlar);

                SayiUret(form, min, max);
                Assert.Equal("0", form.Controls["txtToplam"].Text);
            }
        }

        [Theory]
        [InlineData("", "4")]
        [InlineData("4", "4")]
        public void SayiUret_HataliGiris_ButonlarKapaliKalir(string min, string max)
        {
            using (var form = FormuAc())
            using (KapaticiKur(form))
            {
                SayiUret(form, min, max);

                // Both an empty minimum and equal bounds should raise exactly one Hata window and
                // leave every button disabled.
                Assert.Equal(new[] { "Hata" }, kapatilanlar);
                Assert.All(SayiButonlari(form), b => Assert.Equal("-False", b.Text + b.Enabled));
            }
        }
    }
}
