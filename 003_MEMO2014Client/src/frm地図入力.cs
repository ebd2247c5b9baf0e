/*
 * A dialog that hosts the map page in a WebBrowser, lets the user pick a point on it, and returns
 * the location fields together with a snapshot of the map. The caller assigns 地図情報 to fill the
 * inputs. The page calls back into SetPosition through ObjectForScripting, which writes rounded
 * coordinates and redraws the marker through SetMarker, using the GeoJSON built by
 * frm地図表示.PointJson. OK copies every input back into the held MapInfo, captures the browser into a
 * bitmap, and closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using MEMO2014.Dapper.Dao;
using MemoLibrary_OBLELOR.Util;

namespace MEMO2014Client
{
    /// <summary>
    /// 地図入力（地図で位置を取り、台帳の位置の項目に返す）
    /// </summary>
    [ComVisible(true)]
    public partial class frm地図入力 : Form
    {
        /// <summary>
        /// 呼び出し元から受けた地図情報（OKで入力値に置き換える）
        /// </summary>
        private MapInfo _MapInfo = new MapInfo();

        /// <summary>
        /// コンスト
        /// </summary>
        public frm地図入力()
        {
            InitializeComponent();
            // ページの地図をクリックすると window.external.SetPosition が呼ばれる
            this.webBrowser.ObjectForScripting = this;
            // SetMarker returns early while there is no document, so values assigned through 地図情報
            // before the page finishes loading are drawn here once it has loaded.
            this.webBrowser.DocumentCompleted += (o, e) => SetMarker();
            // The items are plain name strings, so the chosen position is read and written through
            // cboDirection.Text, not through an item object.
            this.cboDirection.Items.AddRange(new M_設置位置Dap().GetAll().Select(t => (object)t.設置位置名称).ToArray());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Navigation starts at load time, so a 地図情報 value assigned between construction and
            // Show has already filled the text boxes when DocumentCompleted places the marker.
            this.webBrowser.Navigate(Setting.GetSetting("MapViewerUrl"));
        }

        /// <summary>
        /// 地図情報
        /// </summary>
        public MapInfo 地図情報
        {
            get { return _MapInfo; }
            set
            {
                // OK later writes into whatever object is assigned here, not into a copy made by
                // this form.
                _MapInfo = value;
                txtAddr.Text = value.Addr;
                txtLatitude.Text = value.Latitude.ToString();
                txtLongitude.Text = value.Longitude.ToString();
                // Convert.ToString turns a null Distance or Angle into an empty box, while
                // Latitude and Longitude are always shown as numbers.
                txtDistance.Text = Convert.ToString(value.Distance);
                txtAngle.Text = Convert.ToString(value.Angle);
                txtCrossInfo.Text = value.CrossInfo;
                cboDirection.Text = value.Direction;
            }
        }

        /// <summary>
        /// 地図で選んだ位置（ページから呼ばれるため public）
        /// </summary>
        public void SetPosition(object latitude, object longitude)
        {
            // Coordinates are rounded to six decimal places, so 35.68123456 is shown as 35.681235.
            txtLatitude.Text = Math.Round(latitude.ToDecimal(), 6).ToString();
            txtLongitude.Text = Math.Round(longitude.ToDecimal(), 6).ToString();
            SetMarker();
        }

        /// <summary>
        /// 入力中の位置をページに出す
        /// </summary>
        private void SetMarker()
        {
            // A latitude of zero counts as no position, so no marker is placed at 0; the longitude
            // is not checked.
            if (this.webBrowser.Document == null || txtLatitude.Text.ToDecimal() == 0) return;
            this.webBrowser.Document.InvokeScript("setMarker", new object[] {
                frm地図表示.PointJson(txtLatitude.Text.ToDecimal(), txtLongitude.Text.ToDecimal(), "", txtAngle.Text.ToDecimal(), "") });
        }

        /// <summary>
        /// OK：入力値と地図の画像を地図情報にして閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _MapInfo.Addr = txtAddr.Text;
            _MapInfo.Latitude = txtLatitude.Text.ToDecimal();
            _MapInfo.Longitude = txtLongitude.Text.ToDecimal();
            // A blank box gives null rather than zero, which keeps "not entered" apart from an
            // entered 0.
            _MapInfo.Distance = string.IsNullOrWhiteSpace(txtDistance.Text) ? (decimal?)null : txtDistance.Text.ToDecimal();
            _MapInfo.Angle = string.IsNullOrWhiteSpace(txtAngle.Text) ? (decimal?)null : txtAngle.Text.ToDecimal();
            _MapInfo.CrossInfo = txtCrossInfo.Text;
            _MapInfo.Direction = cboDirection.Text;

            // Math.Max keeps both sides at least 1, because Bitmap rejects a zero width or height
            // when the browser is collapsed.
            var cap = new Bitmap(Math.Max(1, webBrowser.Width), Math.Max(1, webBrowser.Height));
            webBrowser.DrawToBitmap(cap, new Rectangle(Point.Empty, cap.Size));
            _MapInfo.Cap = cap;

            // Setting DialogResult closes the modal dialog; Cap stays on the MapInfo for the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
