using System;
using System.Drawing;
using System.Windows.Forms;

namespace BasitSayiToplamaOyunu
{
    public class Form1 : Form
    {
        private TextBox txtMin;
        private TextBox txtMax;
        private Label lblMin;
        private Label lblMax;
        private Button btnUret;
        private Button btnSayi1;
        private Button btnSayi2;
        private Button btnSayi3;
        private TextBox txtToplam;
        private Label lblToplam;

        private long gecerliToplam = 0;
        private Random randomUretici = new Random();

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
            FormuHazirla();
        }

        private void FormuHazirla()
        {
            // Sayı butonları sayı üretilene kadar kapalı tutulur.
            btnSayi1.Enabled = false;
            btnSayi2.Enabled = false;
            btnSayi3.Enabled = false;

            // Toplam sadece gösterilen bir alandır, kullanıcı doğrudan girmez.
            txtToplam.ReadOnly = true;
            txtToplam.Text = "0";
        }

        // "Rastgele Sayı Üret" butonuna basılınca çalışır.
        private void btnUret_Click(object sender, System.EventArgs e)
        {
            // Yazı olarak girilen değerleri sayıya çevirir.
            bool minSayi = int.TryParse(txtMin.Text, out int minDegeri);
            bool maxSayi = int.TryParse(txtMax.Text, out int maxDegeri);

            // Geçersiz giriş varsa uyarı verir.
            if (!minSayi || !maxSayi)
            {
                MessageBox.Show(
                    "Lütfen minimum ve maksimum kutularına geçerli sayılar girin.",
                    "Hata");
                return;
            }

            // Aralık mantığı doğru mu kontrol eder.
            if (minDegeri >= maxDegeri)
            {
                MessageBox.Show(
                    "Minimum değer, maksimum değerden küçük olmalıdır.",
                    "Hata");
                return;
            }

            // Yeni tura temiz başlar.
            gecerliToplam = 0;
            txtToplam.Text = "0";

            // Her butona min-max aralığında rastgele bir sayı yazılır.
            // Aralık long tutulur, maksimum int.MaxValue olunca +1 taşmasın.
            long aralik = (long)maxDegeri - minDegeri + 1;
            btnSayi1.Text = (minDegeri + (long)(randomUretici.NextDouble() * aralik)).ToString();
            btnSayi2.Text = (minDegeri + (long)(randomUretici.NextDouble() * aralik)).ToString();
            btnSayi3.Text = (minDegeri + (long)(randomUretici.NextDouble() * aralik)).ToString();

            // Artık kullanıcı bu sayılara tıklayabilir.
            btnSayi1.Enabled = true;
            btnSayi2.Enabled = true;
            btnSayi3.Enabled = true;
        }

        // Sayı butonlarından biri tıklandığında çalışır.
        // Aynı metodu 3 butonda kullanıyoruz, tıklanan butonu "sender" ile buluyoruz.
        private void SayiButonu_Click(object sender, System.EventArgs e)
        {
            // Tıklanan butonu yakalar.
            Button tiklanan = sender as Button;

            // Butonun üzerindeki yazı sayıya çevrilebiliyorsa işlem yapılır.
            if (int.TryParse(tiklanan.Text, out int secilenSayi))
            {
                // Toplam alanındaki mevcut sayıya bu buton eklenir.
                gecerliToplam = gecerliToplam + secilenSayi;

                // Yeni toplam ekrana yazılır.
                txtToplam.Text = gecerliToplam.ToString();

                // Kullanıcı hangi butona bastığını görsün diye basit bildirim.
                MessageBox.Show(
                    $"'{secilenSayi}' eklendi. Yeni toplam: {gecerliToplam}",
                    "Sayı Eklendi");
            }
        }

        // Form kapatılırken kullanılan kaynakları temizler.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMin = new TextBox();
            this.txtMax = new TextBox();
            this.lblMin = new Label();
            this.lblMax = new Label();
            this.btnUret = new Button();
            this.btnSayi1 = new Button();
            this.btnSayi2 = new Button();
            this.btnSayi3 = new Button();
            this.txtToplam = new TextBox();
            this.lblToplam = new Label();
            this.SuspendLayout();

            // txtMin
            this.txtMin.Location = new Point(40, 38);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new Size(100, 20);
            this.txtMin.TabIndex = 0;

            // txtMax
            this.txtMax.Location = new Point(164, 38);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new Size(100, 20);
            this.txtMax.TabIndex = 1;

            // lblMin
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new Point(37, 22);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new Size(80, 13);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "Minimum Değer";

            // lblMax
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new Point(161, 22);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(89, 13);
            this.lblMax.TabIndex = 3;
            this.lblMax.Text = "Maksimum Değer";

            // btnUret
            this.btnUret.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnUret.Location = new Point(286, 30);
            this.btnUret.Name = "btnUret";
            this.btnUret.Size = new Size(95, 36);
            this.btnUret.TabIndex = 2;
            this.btnUret.Text = "SAYI ÜRET";
            this.btnUret.UseVisualStyleBackColor = true;
            this.btnUret.Click += new EventHandler(this.btnUret_Click);

            // btnSayi1
            this.btnSayi1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnSayi1.Location = new Point(40, 93);
            this.btnSayi1.Name = "btnSayi1";
            this.btnSayi1.Size = new Size(100, 50);
            this.btnSayi1.TabIndex = 3;
            this.btnSayi1.Text = "-";
            this.btnSayi1.UseVisualStyleBackColor = true;
            this.btnSayi1.Click += new EventHandler(this.SayiButonu_Click);

            // btnSayi2
            this.btnSayi2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnSayi2.Location = new Point(164, 93);
            this.btnSayi2.Name = "btnSayi2";
            this.btnSayi2.Size = new Size(100, 50);
            this.btnSayi2.TabIndex = 4;
            this.btnSayi2.Text = "-";
            this.btnSayi2.UseVisualStyleBackColor = true;
            this.btnSayi2.Click += new EventHandler(this.SayiButonu_Click);

            // btnSayi3
            this.btnSayi3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnSayi3.Location = new Point(281, 93);
            this.btnSayi3.Name = "btnSayi3";
            this.btnSayi3.Size = new Size(100, 50);
            this.btnSayi3.TabIndex = 5;
            this.btnSayi3.Text = "-";
            this.btnSayi3.UseVisualStyleBackColor = true;
            this.btnSayi3.Click += new EventHandler(this.SayiButonu_Click);

            // txtToplam
            this.txtToplam.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtToplam.Location = new Point(164, 178);
            this.txtToplam.Name = "txtToplam";
            this.txtToplam.Size = new Size(100, 29);
            this.txtToplam.TabIndex = 6;
            this.txtToplam.TextAlign = HorizontalAlignment.Center;

            // lblToplam
            this.lblToplam.AutoSize = true;
            this.lblToplam.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplam.Location = new Point(184, 155);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new Size(65, 20);
            this.lblToplam.TabIndex = 9;
            this.lblToplam.Text = "Toplam";

            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 239);
            this.Controls.Add(this.lblToplam);
            this.Controls.Add(this.txtToplam);
            this.Controls.Add(this.btnSayi3);
            this.Controls.Add(this.btnSayi2);
            this.Controls.Add(this.btnSayi1);
            this.Controls.Add(this.btnUret);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.txtMin);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Rastgele Sayı Toplama";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
