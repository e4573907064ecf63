using System;
using System.Net.Mail;
using System.Windows;

namespace ProSOLD
{
    /// <summary>
    /// The client writes to the office. The SMTP server and the office's address (the from
    /// attribute) are read from system.net/mailSettings in App.config.
    /// </summary>
    public partial class email : Window
    {
        public email()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty MailMessage takes its From, the office's address, from mailSettings.
                using (MailMessage mesaj = new MailMessage())
                using (SmtpClient istemci = new SmtpClient())
                {
                    mesaj.To.Add(mesaj.From);
                    mesaj.ReplyToList.Add(textBox1.Text);
                    mesaj.Subject = textBox2.Text;
                    mesaj.Body = textBox3.Text;
                    istemci.Send(mesaj);
                }
                MessageBox.Show("Mesajınız Gönderildi", "Teşekkürler", MessageBoxButton.OK, MessageBoxImage.Information);
                Close();
            }
            catch (Exception hata)
            {
                MessageBox.Show("hata Gerçekleşti : " + hata.Message);
            }
        }
    }
}
