#pragma warning disable 1591

using System.Linq;

namespace ProSOLD {
    
    
    /// <summary>
    /// Client_Sell_Selected
    /// </summary>
    public class Client_Sell_Selected : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        private const string ConnState = "Data Source=.\\SQLEXPRESS; AttachDbFilename=\"|DataDirectory|\\Database1.mdf\"; Integrated Security = True; User Instance = True";

        private System.Data.Linq.DataContext dat = new System.Data.Linq.DataContext(ConnState);

        public System.Int32 xc = 1;

        #line 17 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.GroupBox groupBox2;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox1;
        
        #line default
        #line hidden
        
        
        #line 43 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label label5;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox2;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label label4;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox3;
        
        #line default
        #line hidden
        
        
        #line 66 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label label6;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox4;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label label8;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox6;
        
        #line default
        #line hidden
        
        
        #line 85 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.TextBox textBox5;
        
        #line default
        #line hidden
        
        
        #line 150 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.GroupBox groupBox4;
        
        #line default
        #line hidden
        
        
        #line 151 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.WebBrowser SynthBrowser;
        
        #line default
        #line hidden
        
        
        #line 158 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.GroupBox groupBox5;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Label lblCurrentValue;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Primitives.RepeatButton repeatRemoveValueButton;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Primitives.RepeatButton repeatAddValueButton;
        
        #line default
        #line hidden
        
        
        #line 180 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.GroupBox groupBox6;
        
        #line default
        #line hidden
        
        
        #line 181 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.Button button1;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.GroupBox groupBox1;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Controls.WebBrowser uydu;
        
        #line default
        #line hidden
        
        
        #line 189 "..\..\Client_Sell_Selected.xaml"
        internal System.Windows.Media.TranslateTransform translate;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);

        public Client_Sell_Selected() {
            InitializeComponent();

            ///Hiç ev yoksa sayfa boş açılıyor.
            System.Int32? ilk = db.GetTable<evBilgisi>().Min(c => (System.Int32?)c.id);
            if (ilk != null) {
                xc = ilk.Value;
                lblCurrentValue.Content = xc;

                veri();
            }
        }

        private void button1_Click(System.Object sender, System.Windows.RoutedEventArgs e) {
            email mail = new email();
            mail.Show();
        }

        public void veri() {

            ///SQL Bağlantı

            System.Data.Linq.Table<evBilgisi> evBilgi = db.GetTable<evBilgisi>();

            ///Synth veri tabanından datayı çek. 

            System.String map = evBilgi.Where(c => c.id == (xc)).Select(c => c.ev_synth).First().ToString();

            System.String uyduMap = evBilgi.Where(c => c.id == (xc)).Select(c => c.ev_uydu).First().ToString();

            System.Uri adr1 = new System.Uri(uyduMap);

            System.Uri adr = new System.Uri(map);

            ///Haver ve Uydu haritalarını diğer webbrowsersa ata.

            SynthBrowser.Source = adr;
            uydu.Source = adr1;

            ///ev sahibini stringe ata

            System.Collections.Generic.List<System.String> _ev_sahibi = evBilgi.Where(c => c.id == (xc)).Select(c => c.ev_Sahibi).ToList();

            ///çekti textboxa ata.

            textBox1.Text = _ev_sahibi.First().ToString();

            ///Tekrar aynı işlemleri yapıyoruz diğerleri içinde

            System.Collections.Generic.List<System.String> _ev_telefonu = evBilgi.Where(c => c.id == (xc)).Select(c => c.ev_telefonu).ToList();

            textBox2.Text = _ev_telefonu.First().ToString();

            System.Collections.Generic.List<System.String> _ev_adresi = evBilgi.Where(c => c.id == (xc)).Select(c => c.ev_adresi).ToList();

            textBox3.Text = _ev_adresi.First().ToString();

            System.Collections.Generic.List<System.String> _ev_bilgisi = evBilgi.Where(c => c.id == xc).Select(c => c.ev_bilgisi).ToList();

            textBox4.Text = _ev_bilgisi.First().ToString();

            System.Collections.Generic.List<System.String> _ev_yorumlari = evBilgi.Where(c => c.id == xc).Select(c => c.ev_yorumlari).ToList();

            textBox5.Text = _ev_yorumlari.First().ToString();

            System.Collections.Generic.List<System.Int32> _ev_fiyati = evBilgi.Where(c => c.id == xc).Select(c => c.ev_fiyati).ToList();

            textBox6.Text = _ev_fiyati.First().ToString();
        }

        private void MenuItem_Click(System.Object sender, System.Windows.RoutedEventArgs e) {
            Splash yeniPencere = new Splash();
            yeniPencere.Show();
        }

        private void button2_Click(System.Object sender, System.Windows.RoutedEventArgs e) {
        }

        private void repeatAddValueButton_Click(System.Object sender, System.Windows.RoutedEventArgs e) {
            ///veritabanına bağlanıyoruz.
            System.Data.Linq.Table<evBilgisi> evBilgi = dat.GetTable<evBilgisi>();
            System.Int32 onceki = xc;

            ///Ekrandaki evden sonraki id'yi çekip gösteriyoruz; yoksa ekrandaki ev kalıyor.

            try {
                xc = evBilgi.Where(i => i.id > xc).Min(i => (System.Int32?)i.id).Value;
                veri();
                lblCurrentValue.Content = xc;
            } catch (System.Exception hata) {
                xc = onceki;
                System.Windows.MessageBox.Show(hata is System.InvalidOperationException ? "Başka Değer yok!" : "hata Gerçekleşti : " + hata.Message);
            }
        }

        private void repeatRemoveValueButton_Click(System.Object sender, System.Windows.RoutedEventArgs e) {
            System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);

            ///Veri tabanı bağlantısı
            System.Data.Linq.Table<evBilgisi> evBilgi = db.GetTable<evBilgisi>();

            ///Ekrandaki evden önceki id'yi çekip gösteriyoruz; yoksa ekrandaki ev kalıyor.
            System.Int32 onceki = xc;
            try {
                xc = evBilgi.Where(i => i.id < xc).Max(i => (System.Int32?)i.id).Value;
                veri();
                lblCurrentValue.Content = xc;
            } catch (System.Exception hata) {
                xc = onceki;
                System.Windows.MessageBox.Show(hata is System.InvalidOperationException ? "Başka Değer Yok Malesef :( " : "hata Gerçekleşti : " + hata.Message);
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ProSOLD;component/client_sell_selected.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Client_Sell_Selected.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), 
        System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), 
        System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 11 "..\..\Client_Sell_Selected.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.MenuItem_Click);
            
            #line default
            #line hidden
            return;
            case 2:
            this.groupBox2 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 3:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.textBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.label5 = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.textBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.label4 = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.textBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.label6 = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.textBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.label8 = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.textBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 13:
            this.textBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.groupBox4 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 15:
            this.SynthBrowser = ((System.Windows.Controls.WebBrowser)(target));
            return;
            case 16:
            this.groupBox5 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 17:
            this.lblCurrentValue = ((System.Windows.Controls.Label)(target));
            return;
            case 18:
            this.repeatRemoveValueButton = ((System.Windows.Controls.Primitives.RepeatButton)(target));
            
            #line 161 "..\..\Client_Sell_Selected.xaml"
            this.repeatRemoveValueButton.Click += new System.Windows.RoutedEventHandler(this.repeatRemoveValueButton_Click);
            
            #line default
            #line hidden
            return;
            case 19:
            this.repeatAddValueButton = ((System.Windows.Controls.Primitives.RepeatButton)(target));
            
            #line 167 "..\..\Client_Sell_Selected.xaml"
            this.repeatAddValueButton.Click += new System.Windows.RoutedEventHandler(this.repeatAddValueButton_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.groupBox6 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 21:
            this.button1 = ((System.Windows.Controls.Button)(target));
            
            #line 181 "..\..\Client_Sell_Selected.xaml"
            this.button1.Click += new System.Windows.RoutedEventHandler(this.button1_Click);
            
            #line default
            #line hidden
            return;
            case 22:
            this.groupBox1 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 23:
            this.uydu = ((System.Windows.Controls.WebBrowser)(target));
            return;
            case 24:
            this.translate = ((System.Windows.Media.TranslateTransform)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
