/*
 * Shows the image files of the folder in PhotoPath as thumbnails grouped into one stacked panel
 * per photo category, where the category list comes from a master table chosen by Setting.SysKind,
 * and shows the selected photo large in picMain, where the user can zoom, pan, recategorize,
 * comment, add, delete and gamma-correct it. The rows in PhotoData (T_写真) are matched to files on
 * disk by lower-cased file name; viewFolderData rebuilds the PhotoFields entries and the thumbnail
 * boxes from that match, newest first. Edits made through the controls go both to the PhotoField
 * held in picMain.Tag and to its T_写真 row, and set IsEdited. Each field carries a FileState
 * (Append for files added in this session, Enable for registered ones, Overwrite for ones to be
 * removed), and the owner finishes with CommitFiles, which deletes Overwrite files, or
 * RollBackFiles, which deletes Append files. _IsSetting is raised while the code fills controls
 * itself, so the change handlers do not write those values back.
 */
using log4net;
using MEMO2014.Dapper.Entities;
using N_System.FormManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;
using System.Text;
using System.Linq;
using System.Drawing.Imaging;
using static MEMO2014Client.frm台帳;
using System.Drawing.Drawing2D;
using System.Security.Policy;


namespace MEMO2014Client
{
    /// <summary>
    /// 写真表示フォームクラス
    /// </summary>
    public partial class frm写真管理 : frmSwitchBase
    {
        #region prop
        /// <summary>
        /// Receives the exceptions caught while reading images, Exif dates and files below; most of
        /// those paths log and carry on rather than rethrow.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 写真パス
        /// </summary>
        private string _PhotoPath = "";
        /// <summary>
        /// 変更されているかどうか
        /// </summary>
        public bool IsEdited;

        /// <summary>
        /// 設定中かどうか
        /// </summary>
        private bool _IsSetting;

        /// <summary>
        /// 状況図ファイル名
        /// </summary>
        private const string _MapName = "mapimage.jpg";

        /// <summary>
        /// 写真パス
        /// </summary>
        public string PhotoPath
        {
            get
            {
                return _PhotoPath;
            }
            set
            {
                // Only a real change of folder drops PhotoFields, and with it every pending
                // Append/Overwrite mark of the old folder; setting the same path again keeps those
                // marks, so a later commit or rollback still sees them.
                if(_PhotoPath != value)
                {
                    _PhotoPath = value;

                    PhotoFields.Clear();

                    // viewFolderData returns at once when the folder does not exist, but otherwise
                    // enumerates _PhotoData directly, so PhotoData must be assigned before an
                    // existing folder path is set.
                    viewFolderData();
                }
                else
                {
                    _PhotoPath = value;
                }
            }
        }

        /// <summary>
        /// 設置区分
        /// </summary>
        private decimal _SetchiKbn;

        /// <summary>
        /// 設置区分
        /// </summary>
        public decimal SetchiKbn
        {
            get { return _SetchiKbn; }
            set
            {
                // Blocks the combo and comment handlers while the combo list is rebuilt below;
                // without it the rebuild could write a category into the currently shown field.
                _IsSetting = true;

                _SetchiKbn = value;

                // setComboBox(true) rebuilds the combo list and the slot labels; for 標識 with a
                // value below 2 it leaves id 1 out of the combo.
                setComboBox();

                // For 標識 with a value below 2 the first slot panel (flpState1) is squeezed to 1
                // pixel instead of hidden; Point2State ignores boxes whose parent is 1 pixel high,
                // so drops over that area pick no category from it.
                if(Setting.SysKind == Systems.標識 &&  value < 2)
                {
                    flpState1.AutoSize = false;
                    flpState1.Height = 1;
                }
                else
                {
                    flpState1.AutoSize = true;
                }

                // Rebuild so that the category filter for 標識 (categories below 2 not shown) takes
                // effect on the thumbnails.
                viewFolderData();

                _IsSetting = false;
            }
        }

        /// <summary>
        /// 状況図区分
        /// </summary>
        private decimal StateMapKbn
        {
            get
            {
                // Category code of the map (状況図) photo: 10 for 埼玉 and 東京, 4 for every other
                // system. SetMapImage, RollBackFiles and CommitFiles identify map rows and fields
                // only by this code.
                if (Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
                {
                    // 10:付図
                    return 10;
                }

                // 4:状況図
                return 4;
            }
        }

        /// <summary>
        /// 状況図ファイル名取得プロパティ
        /// </summary>
        public string MapFileName
        {
            get { return _MapFileName; }
        }
        private string _MapFileName = "";

        /// <summary>
        /// 写真データ
        /// </summary>
        public List<T_写真> PhotoData
        {
            get
            {
                // When nothing was assigned the getter returns a new empty list on each call
                // without storing it, so items added to that list are not kept; code inside this
                // form works on _PhotoData directly.
                if (_PhotoData == null)
                {
                    return new List<T_写真>(); ;
                }
                return _PhotoData;
            }
            set
            {
                _PhotoData = value;
            }
        }
        private List<T_写真> _PhotoData;

        /// <summary>
        /// 写真管理項目クラス
        /// </summary>
        private class PhotoField
        {
            /// <summary>
            /// ファイル名
            /// </summary>
            public string FileName = "";
            /// <summary>
            /// ファイル操作状況
            /// </summary>
            public MemoLibrary_OBLELOR.Util.FileState FState;
            /// <summary>
            /// 写真日付
            /// </summary>
            public DateTime? Date;
            /// <summary>
            /// 区分
            /// </summary>
            public decimal State;
            /// <summary>
            /// 連番
            /// </summary>
            public decimal SubIndex;
            /// <summary>
            /// 内容
            /// </summary> 
            public string Naiyou = "";
            /// <summary>
            /// コメント
            /// </summary>
            public string Comment = "";
            /// <summary>
            /// 写真の横幅
            /// </summary>
            public int Width;
            /// <summary>
            /// 写真の高さ
            /// </summary>
            public int Height;
        }

        /// <summary>
        /// 写真管理項目の日付比較クラス
        /// </summary>
        private class PhototFieldComparar : IComparer<object>
        {
            /// <summary>
            /// 並び順(1:昇順、-1:降順)
            /// </summary>
            public int OlderK = 1;

            /// <summary>
            /// Orders PhotoField objects by Date, multiplied by OlderK. With OlderK = -1, as
            /// viewFolderData uses it, a dated field sorts before an undated one and later dates
            /// come first: for an earlier x and a later y, DateTime.Compare gives -1, times -1 is
            /// 1, so x goes after y. Two null arguments or two undated fields compare equal.
            /// </summary>
            int IComparer<object>.Compare(object x, object y)
            {
                if (x == null && y == null) return 0;
                if (x != null && y == null) return OlderK;
                if (x == null && y != null) return -OlderK;
                if (!(x is PhotoField) && !(y is PhotoField)) return 0;

                var fx = (PhotoField)x;
                var fy = (PhotoField)y;

                if (fx.Date == null && fy.Date == null) return 0;
                if (fx.Date != null && fy.Date == null) return OlderK;
                if (fx.Date == null && fy.Date != null) return -OlderK;

                return DateTime.Compare(Convert.ToDateTime(fx.Date), Convert.ToDateTime(fy.Date)) * OlderK;
            }
        }

        /// <summary>
        /// 写真ファイルフィールド情報
        /// </summary>
        private Dictionary<string, PhotoField> PhotoFields = new Dictionary<string, PhotoField>();

        /// <summary>
        /// 画像ボックスリスト配列
        /// </summary>
        private List<PictureBox>[] _PicBox = new List<PictureBox>[6];

        /// <summary>
        /// flpStateパネル配列
        /// </summary>
        private FlowLayoutPanel[] _FlpPic = new FlowLayoutPanel[6];

        /// <summary>
        /// labelbox配列
        /// </summary>
        private Label[] _LabelState = new Label[6];

        /// <summary>
        /// Maps a category code (the master row id) to its 1-based slot in _PicBox, _FlpPic and
        /// _LabelState; slot 0 is never used. setComboBox fills it in master order, so ids 1, 2, 3,
        /// 5 get slots 1, 2, 3, 4.
        /// </summary>
        private Dictionary<decimal, int> _DicState = new Dictionary<decimal, int>();

        //コンボボックスを設定する為のリスト
        private List<ComboboxItemDto> _dtos = new List<ComboboxItemDto>();

        /// <summary>
        /// 現在の表示倍率
        /// </summary>
        private double _Mag = 1f; // 表示倍率　

        /// <summary>
        /// ガンマ補正係数
        /// </summary>
        private float _gammaValue = 0.8f;

        
        /// <summary>
        /// マウス直線で写真のスクロールバーを移動する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void scrollPicMainByMouse(int x, int y)
        {
            // 最後にマウスで止まっていたポイントをスクリーンポイントに変換する
            var pointP_Screen = picMain.PointToScreen(new Point(x, y));

            // スクロールバーを動かすポイントを、マウス開始ポイントから
            // 最後にマウスで止まっていたポイントの差で決める
            var movedCoor = _MouseStartPoint;
            // Distances are taken in screen coordinates because picMain itself moves as the panel
            // scrolls; client coordinates would shift under the cursor during the drag.
            var movedDistanceX = pointP_Screen.X - movedCoor.X;
            var movedDistanceY = pointP_Screen.Y - movedCoor.Y;

            var pnlScrPoint = _ScrollStartPoint;

            // スクロールバーの現在の位置にマウスの差の値を足し、縦横のスクロールバーの位置を足す
            int x_orientedSPoint = pnlScrPoint.X + movedDistanceX;
            // AutoScrollPosition reads back as negative offsets but is set with positive ones,
            // hence the negation below. Example: a start position read as (-100,-50) and a drag of
            // 30 right and 10 down give (-70,-40), set as (70,40): the offset shrinks by the drag
            // distance, so the picture follows the mouse.
            int y_orientedSPoint = pnlScrPoint.Y + movedDistanceY;

            //変換したスクロールバーのポジションをpanelに設定する
            pnlMain.AutoScrollPosition = new Point(-x_orientedSPoint, -y_orientedSPoint);
        }
        #endregion

        #region method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frm写真管理()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// <param name="frmMain">台帳フォーム</param>
        /// <param name="chkView">表示チェックボックス</param>
        /// </summary>
        public frm写真管理(frm台帳 frmMain, CheckBox chkView)
            : base(frmMain, chkView)
        {
            // Raised across InitializeComponent and setupPicControls so that TextChanged events
            // fired while the controls are built are ignored by setByComboBox and setByTxtComment.
            _IsSetting = true;

            InitializeComponent();

            try
            {
                setupPicControls();
            }
            finally
            {
                _IsSetting = false;
            }

            // 読取のみユーザーの場合の制御
            if (UserManager.IsReadOnlyUser)
            {
                ((ICommonControl)cboState).CommonProperty.IsReadOnly = true;
                // Read-only users get a read-only category combo, and deletion, drag-and-drop,
                // comment editing and the photo-correction menu are turned off.
                mnuDelete.Enabled = false;
                this.AllowDrop = false;

                txtComment.ReadOnly = true;

                mnuPhotoEdit.Enabled = false;
            }
}

        /// <summary>
        /// コントロール設定処理
        /// </summary>
        private void setupPicControls()
        {
            // Labels are not set inside setComboBox here because _LabelState is resized and the
            // extra labels are created only further down; the call still fills _DicState, _dtos
            // and the combo source. The master must return at least one row, since datas[0] is
            // read below.
            List<dynamic> datas = setComboBox(false);

            int c = datas.Count;
            // Arrays get one extra element because slots are 1-based, as in _DicState: four
            // categories give arrays of length 5 with slots 1 to 4.
            int len = c + 1;

            _PicBox = new List<PictureBox>[len];
            _FlpPic = new FlowLayoutPanel[len];
            _LabelState = new Label[len];

            for (int i = 1; i < len; i++)
            {
                _PicBox[i] = new List<PictureBox>();
            }

            // Slot 1 reuses the designer's box, panel and label; slots 2 and up are cloned from
            // them below.
            _PicBox[1].Add(picS1); // デザイナで作成した写真ボックス
            picS1.Click += new EventHandler(picS_Click);

            _FlpPic[1] = flpState1; // デザイナで作成する枠ボックスパネル
            _LabelState[1] = lblS1; // デザイナで作成した区分ズ表示用ラベル
            // A panel's Tag holds a PhotoField used only for its State; Point2State reads it to
            // turn a screen point into a category.
            flpState1.Tag = new PhotoField { State = datas[0].id };

            // Only when there is more than one category are further panels created; with a single
            // category the designer controls are the whole layout and lblS1 keeps its designer
            // text.
            if (c > 1)
            {
                try
                {
                    // Layout is suspended while panels are added so flpPhoto does not re-flow
                    // after each one; the finally block below resumes it even if a step throws.
                    flpPhoto.SuspendLayout();
                    flpState1.SuspendLayout();
                    ((ISupportInitialize)picS1).BeginInit();
                    flpPicture.SuspendLayout();
                    this.SuspendLayout();

                    // 新規作成する場合
                    for (int i = 2; i < len; i++)
                    {
                        // Controls are created and added to flpPhoto in this first pass and
                        // configured in the second pass.
                        _FlpPic[i] = new FlowLayoutPanel();
                        _LabelState[i] = new Label();
                        _PicBox[i].Add(new PictureBox());

                        flpPhoto.Controls.Add(_FlpPic[i]);
                    }

                    // One panel height per category plus 2 for the border: with the designer
                    // height of 186 and three categories flpPhoto becomes 206 × 560.
                    flpPhoto.Size = new Size(206,
                        flpState1.Height * c + 2);
                    for (int i = 2; i < len; i++)
                    {
                        // コントロールプロパティ設定
                        var flpTmp = _FlpPic[i];
                        var lblTmp = _LabelState[i];
                        var picTmp = _PicBox[i][0];

                        flpTmp.AutoSize = flpState1.AutoSize;
                        flpTmp.BorderStyle = flpState1.BorderStyle;
                        flpTmp.Controls.Add(lblTmp);
                        flpTmp.Controls.Add(picTmp);
                        // Stacks panels by slot: slot 2 starts one panel height down, slot 3 two
                        // heights down, and so on.
                        flpTmp.Location = new Point(0, flpState1.Height * (i - 1));
                        flpTmp.Margin = flpState1.Margin;
                        flpTmp.Name = String.Format("flpState{0}", i);
                        flpTmp.Size = flpState1.Size;
                        flpTmp.TabIndex = flpState1.TabIndex + (i - 1);
                        // Slot i holds the (i-1)th master row, matching the numbering that
                        // setComboBox put into _DicState.
                        flpTmp.Tag = new PhotoField
                        {
                            State = datas[i - 1].id
                        };

                        lblTmp.BorderStyle = lblS1.BorderStyle;
                        lblTmp.Location = lblS1.Location;
                        lblTmp.Name = String.Format("lblS{0}", i);
                        lblTmp.Size = lblS1.Size;
                        lblTmp.TabIndex = lblS1.TabIndex;

                        picTmp.Location = picS1.Location;
                        picTmp.Margin = picS1.Margin;
                        picTmp.Name = String.Format("picS{0}", i);
                        picTmp.Size = picS1.Size;
                        picTmp.TabIndex = picS1.TabIndex;
                        picTmp.TabStop = picS1.TabStop;
                        picTmp.BorderStyle = picS1.BorderStyle;
                        picTmp.SizeMode = picS1.SizeMode;
                        picTmp.ContextMenuStrip = contextMenuStrip;
                        // Every clone gets the same context menu and click handler as picS1, so
                        // clicking any thumbnail shows it in picMain.
                        picTmp.Click += new EventHandler(picS_Click);
                    }

                    // ラベル表示設定
                    foreach (var dt in datas)
                    {
                        // At construction _SetchiKbn is still 0, so for 標識 the label of id 1 is
                        // not set here; assigning SetchiKbn later sets the labels again through
                        // setComboBox(true).
                        if (Setting.SysKind == Systems.標識)
                        {
                            if (_SetchiKbn < 2 && dt.id == 1)
                            {
                                continue;
                            }
                        }
                        if (_DicState.ContainsKey(dt.id))
                        {
                            var labelTmp = _LabelState[_DicState[dt.id]];

                            labelTmp.Text = dt.name;
                        }
                    }
                }
                finally
                {
                    // Resumes in the reverse order of suspension; flpPhoto and flpPicture also
                    // perform their layout so the new panels get positioned.
                    flpPhoto.ResumeLayout(false);
                    flpPhoto.PerformLayout();
                    flpState1.ResumeLayout(false);
                    ((ISupportInitialize)picS1).EndInit();
                    flpPicture.ResumeLayout(false);
                    flpPicture.PerformLayout();
                    this.ResumeLayout(false);
                    this.PerformLayout();
                }
            }


            // マウスホイールで写真が表示されている範囲を上下に移動
            flpPicture.MouseWheel += flpPicture_MouseWheel;
        }

        /// <summary>
        /// 写真管理タブエリアマウスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flpPicture_MouseWheel(object sender, MouseEventArgs e)
        {
            // Delta is positive when the wheel turns away from the user, so one such notch of 120
            // moves the thumbnail column 120 pixels down and shows content above.
            flpPhoto.Top += e.Delta;
        }

        /// <summary>
        /// 写真表示エリア クリック時メソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picS_Click(object sender, EventArgs e)
        {
            // setMainImg resets the zoom to 1 and fills the detail controls; viewImage then loads
            // the file into picMain at that zoom.
            setMainImg((PictureBox)sender);

            viewImage();
        }

        /// <summary>
        /// メイン画像エリア クリック時メソッド
        /// </summary>
        /// <param name="pic"></param>
        private void setMainImg(PictureBox pic)
        {
            PhotoField f = null;
            // Boxes without a photo have a null Tag (viewFolderData clears it), which leads to an
            // empty main view and no highlight.
            if (pic.Tag != null)
            {
                f = (PhotoField)pic.Tag;
            }

            setMainImg(f);

            // All boxes in all slots are reset to the control colour first, so exactly one box
            // (the chosen one, if it holds a photo) stays blue.
            foreach (var picList in _PicBox)
            {
                if (picList != null)
                {
                    foreach (var p in picList)
                    {
                        if (p != null) p.BackColor = SystemColors.Control;
                    }
                }
            }

            if (pic.Tag != null)
            {
                pic.BackColor = Color.Blue;
            }
        }

        /// <summary>
        /// 選択写真をメイン画像エリアに表示する
        /// </summary>
        /// <param name="f">写真情報</param>
        private void setMainImg(PhotoField f)
        {
            // While raised, TextChanged on the combo and the comment box does not write back into
            // the field or set IsEdited; the finally block lowers it again even on failure.
            _IsSetting = true;
            try
            {
                picMain.Tag = f;
                // Each newly selected photo starts at zoom 1, fitted to pnlMain.
                _Mag = 1f;

                if (f != null)
                {
                    // lblNumber shows the file name without its extension.
                    lblNumber.Text = Path.GetFileNameWithoutExtension(f.FileName);
                    txtComment.Text = Check.ToString(f.Comment);
                    if (f.Date == null)
                    {
                        lblDate.Text = "";
                    }
                    else
                    {
                        DateTime vdate = Convert.ToDateTime(f.Date);
                        lblDate.Text = vdate.ToString("yyyy/MM/dd HH:mm:ss");
                    }

                    ((ICommonControl)cboState).FieldValue = f.State;

                    // Code 5 is the combo's OtherInputCode (set to "5" in the designer): its free
                    // text (Naiyou) is shown as the combo text, or the cue banner text when empty;
                    // setByComboBox skips storing the banner text.
                    if (f.State == 5)
                    {
                        if (f.Naiyou == "" || f.Naiyou == null)
                            cboState.Text = cboState.OtherInputCueBannerText;
                        else
                            cboState.Text = f.Naiyou;
                    }
                }
                else
                {
                    // With no field every detail control is emptied.
                    lblDate.Text = "";
                    lblNumber.Text = "";
                    cboState.SelectedItem = null;
                    txtComment.Text = "";
                }
            }
            finally
            {
                _IsSetting = false;
            }
        }

        /// <summary>
        /// コンボボックスの設定
        /// </summary>
        /// <returns>コード一覧</returns>
        private List<dynamic> setComboBox()
        {
            // Sets the slot labels as well; use this overload only once _LabelState has been sized
            // by setupPicControls.
            return setComboBox(true);
        }

        /// <summary>
        /// コンボボックスの設定(ラベルのテキスト設定は入力可能項目取得後)
        /// </summary>
        /// <param name="isSetLabels">ラベルのテキストを設定するか</param>
        /// <returns>コード一覧</returns>
        private List<dynamic> setComboBox(bool isSetLabels)
        {
            List<dynamic> datas = null;

            // Each master row comes back as a dynamic object with id (the コード column) and name
            // (the 名称 column).
            var m = new Q_マスタDap();

            switch (Setting.SysKind)
            {
                case Systems.標識:
                default:
                    // Each system reads its categories from a different master; the other kinds read the 標識 one.
                    datas = m.GetComboData("M_コード", "コード区分=6000", "名称", "コード", false);
                    break;
                case Systems.全標協:
                    datas = m.GetComboData("M_コード", "コード区分=6001", "名称", "コード", false);
                    break;
                case Systems.埼玉:
                case Systems.東京:
                    datas = m.GetComboData("M_埼玉台帳", "区分=4", "名称", "コード", false);
                    break;
            }

            // _DicState is rebuilt in master order on every call. Ids must be distinct, because
            // Dictionary.Add throws on a repeated id.
            _DicState.Clear();

            int i = 0;
            foreach (var d in datas)
            {
                i++; // コンボボックスは区分が1から始まるため
                _DicState.Add(d.id, i);
            }

            // _dtos is the filtered category list shown in the combo and handed to frm写真区分 and
            // frm写真選択. For 標識 with _SetchiKbn below 2, id 1 is left out here but keeps its slot in
            // _DicState.
            _dtos.Clear();

            foreach (var d in datas)
            {
                if (MemoLibrary_OBLELOR.Util.Setting.SysKind == Systems.標識)
                {
                    if (_SetchiKbn < 2 && d.id == 1)
                    {
                        continue;
                    }
                }

                var dto = new ComboboxItemDto();
                _dtos.Add(dto);
                dto.Id = d.id;
                dto.Name = d.name;
            }

            // The combo source is replaced with the filtered list on each call.
            cboState.SetDataSource(_dtos);

            // Label indices come from _DicState, so _LabelState must already hold a label for
            // every slot.
            if (isSetLabels)
            {
                // ラベル表示設定
                foreach (var d in datas)
                {
                    if (Setting.SysKind == Systems.標識)
                    {
                        if (_SetchiKbn < 2 && d.id == 1)
                        {
                            continue;
                        }
                    }

                    if (_DicState.ContainsKey(d.id))
                    {
                        var labelTmp = _LabelState[_DicState[d.id]];

                        labelTmp.Text = d.name;
                    }
                }
            }

            // Each call subscribes the wheel handler once more; the handler only marks the event
            // handled, so repeated subscriptions have the same effect.
            cboState.MouseWheel += cboState_MouseWheel;

            return datas;
        }

        /// <summary>
        /// コンボボックスのマウスホイールの制御
        /// </summary>
        private void cboState_MouseWheel(object sender, MouseEventArgs e)
        {

            // Marking the wheel event handled keeps the combo from stepping through its items, so
            // turning the wheel over it does not change a photo's category.
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            hme.Handled = true;

        }

        /// <summary>
        /// メイン画像エリアに写真を読み込み表示する
        /// </summary>
        private void viewImage()
        {
            // picMain is sized to the panel times _Mag and draws in Zoom mode, keeping the aspect
            // ratio; at _Mag 2 a 459 × 356 panel holds a 918 × 712 picture and shows scroll bars.
            picMain.Width = Convert.ToInt32(pnlMain.Width * _Mag);
            picMain.Height = Convert.ToInt32(pnlMain.Height * _Mag);
            if (picMain.Tag != null)
            {
                // FileName holds the full path here, as viewFolderData sets it from
                // Directory.GetFiles.
                picMain.ImageLocation = ((PhotoField)picMain.Tag).FileName;

                // 選択された写真のの数値をフィールドに置いておく
                _gammaValue = 0.8f;
                // Correction is offered for any shown photo; undo is offered only when the ".bk"
                // copy that tsmiAdjustedImage makes exists next to the file.
                tsmiAdjustedImage.Enabled = true;
                tsmiReturnImage.Enabled = File.Exists(picMain.ImageLocation + ".bk");
            }
            else
            {
                // No selection: the image is cleared and both correction items are disabled.
                picMain.ImageLocation = "";
                tsmiAdjustedImage.Enabled = false;
                tsmiReturnImage.Enabled = false;
            }
        }

        /// <summary>
        /// 全てのフォルダ内容を表示します。
        /// </summary>
        /// <param name="isByCopy">コピー状態か</param>
        public void ViewFolderAllData(bool isByCopy)
        {
            // Clearing first makes every field start without earlier marks.
            PhotoFields.Clear();
            viewFolderData();

            // With isByCopy every field found in the folder is marked Append, so RollBackFiles
            // would delete all of those files and CommitFiles would keep them.
            if (isByCopy)
            {
                foreach (var p in PhotoFields.Values)
                {
                    p.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                }
            }
        }

        /// <summary>
        /// Reloads the currently selected file into picMain at the current zoom; viewImage also
        /// resets the gamma value to 0.8.
        /// </summary>
        public void UpdateViewImage()
        {
            viewImage();
        }

        /// <summary>
        /// フォルダ内の情報から写真管理タブに画像を表示する
        /// </summary>
        private void viewFolderData()
        {
            // An empty name means no particular photo is reselected after the rebuild.
            viewFolderData("");
        }

        /// <summary>
        /// フォルダ内の情報から写真管理タブに画像を表示する
        /// </summary>
        /// <param name="vfilename">表示したい値のファイル名</param>
        private void viewFolderData(string vfilename)
        {

            // With no folder the method returns silently and the previous thumbnails stay.
            if (!Directory.Exists(_PhotoPath)) return;

            // DoEvents lets the wait cursor show before the file work starts.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            this.SuspendLayout();
            flpPicture.SuspendLayout();
            // Auto-scroll is off during the rebuild and turned back on at the end.
            flpPicture.AutoScroll = false;

            // _MapFileName is reset to an empty string on each rebuild.
            _MapFileName = "";
            // Rows keyed by lower-cased file name so matching ignores case; when two rows differ
            // only in case the first one is kept. _PhotoData must not be null here.
            var ps = new Dictionary<string, T_写真>();
            foreach (var p in _PhotoData)
            {
                if (ps.ContainsKey(p.ファイル名.ToLower()) == false) ps.Add(p.ファイル名.ToLower(), p);
            }
            // Per slot, the number of thumbnails placed so far, which is also the index of the
            // next box to fill.
            var iStateMax = new int[_PicBox.Length];

            switch (Setting.SysKind)
            {
                case Systems.埼玉:
                case Systems.東京:
                    // For SaiBosai, sections 1 to 3 are always shown and the rest are hidden until
                    // a photo lands in them. Index 15, where the master has it, is shown only when 設置区分 is 1.
                    for (int i = 1; i < 4; i++)
                    {
                        // Slots 1 to 3 must exist, so these systems need at least three master
                        // rows.
                        _FlpPic[i].Visible = true;
                    }
                    for (int i = 4; i < _PicBox.Length; i++)
                    {
                        _FlpPic[i].Visible = false;
                    }
                    // A length above 15 means a slot 15 exists, which needs at least 15 master
                    // rows.
                    if (_SetchiKbn == 1 && _FlpPic.Length > 15)
                    {
                        _FlpPic[15].Visible = true;
                    }
                    break;
            }

            #region 画像を扱うオブジェクト生成

            // Releases every thumbnail image and unhooks every box; the click handler is hooked
            // again only on boxes that receive a photo below, so empty boxes ignore clicks.
            for (int i = 1; i < _PicBox.Length; i++)
            {
                List<PictureBox> pl = _PicBox[i];

                foreach (PictureBox pb in pl)
                {
                    if (pb.Image != null)
                    {
                        pb.Image.Dispose();
                        pb.Image = null;
                    }
                    pb.Tag = null;
                    pb.Click -= new EventHandler(picS_Click);

                    toolTip1.SetToolTip(pb, "");
                }
            }

            // Every counter starts at zero before the new listing is placed.
            for (int i = 0; i < _PicBox.Length; i++)
            {
                iStateMax[i] = 0;
            }

            // 生成写真オブジェクトの初期化
            for (int i = 1; i < _PicBox.Length; i++)
            {
                // Keeps box 0 of each slot (designer or cloned) and disposes the extra boxes of
                // the previous listing, walking from the last one down so removal does not shift
                // the indices still to visit.
                List<PictureBox> pl = _PicBox[i];
                if (pl.Count > 1)
                {
                    var RangeMax = pl.Count - 1;
                    for (int ii = RangeMax; ii > 0; ii--)
                    {
                        PictureBox pb = pl[ii];
                        _FlpPic[i].Controls.Remove(pb);
                        pl.Remove(pb);
                        pb.Dispose();
                    }
                }
            }

            #endregion 画像を扱うオブジェクト生成

            // GetFiles is not recursive and returns full paths.
            string[] files = Directory.GetFiles(_PhotoPath);
            List< PhotoField> pfs = new List<PhotoField>();

            // 写真管理クラスインスタンスの初期化
            var fields = PhotoFields;
            PhotoField f = null;
            PictureBox back_pic = null;

            foreach (string file in files)
            {
                // The lower-cased extension, with its leading dot, is compared with the entries of
                // VALID_EXT_PHOTO, so only lower-case entries can match.
                if (MemoLibrary_OBLELOR.Util.Const.VALID_EXT_PHOTO.Any(t => t == Path.GetExtension(file).ToLower()))
                {
                    DateTime? fileTime;
                    try
                    {
                        // The creation time is the fallback date; if it cannot be read the error
                        // is logged and the photo may end up undated.
                        fileTime = File.GetCreationTime(file);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex);
                        fileTime = null;
                    }

                    string fn = Path.GetFileName(file);
                    // An existing entry is reused so its FileState survives the rebuild; that is
                    // how Append and Overwrite marks outlive a refresh.
                    if (fields.ContainsKey(fn.ToLower()))
                    {
                        f = fields[fn.ToLower()];
                    }
                    else
                    {
                        f = new PhotoField();
                        fields.Add(fn.ToLower(), f);
                    }
                    // FileName is set to the full path even for fields that AddPhoto registered
                    // under a bare name.
                    f.FileName = file;

                    // 写真登録名の管理台帳の存在チェック
                    if (f.FState != MemoLibrary_OBLELOR.Util.FileState.Overwrite
                        && ps.ContainsKey(fn.ToLower()))
                    {
                        // Only files that have a row in PhotoData and are not marked Overwrite
                        // (deleted) are listed; all other image files still get a PhotoFields
                        // entry but no thumbnail.
                        pfs.Add(f);

                        // 写真の写り込み日付情報の取得とフィールドに設定する

                        //  写真の撮影日時の取得
                        string vDate = getPhotoDate(file);

                        // 値がなければ作成日、または更新日時を設定する
                        if (vDate.Trim() == "")
                        {
                            // Date precedence: the Exif original date when it parses, otherwise
                            // the creation time. An all-zero Exif date, as getPhotoDate converts
                            // it, counts as missing.
                            f.Date = fileTime;
                        }
                        // 撮影日時情報がない場合
                        else if (vDate == "0000/00/00 00:00:00")
                        {
                            // 撮影日時情報がない場合はファイルの作成日時を設定する
                            f.Date = fileTime;
                        }
                        else if (DateTime.TryParse(vDate, out var dt) == true)
                        {
                            // 撮影日時情報が存在する場合は、フィールドに撮影日時をセットする
                            f.Date = dt;
                        }
                        else
                        {
                            // A date string that does not parse also falls back to the creation
                            // time.
                            f.Date = fileTime;
                        }

                        // 写真管理の区分情報の取得とフィールドに設定する
                        if (ps.ContainsKey(fn.ToLower()))
                        {
                            var p = ps[fn.ToLower()];

                            // Category, sequence number, free text and comment are copied from the
                            // row on each rebuild.
                            f.State = p.写真区分;
                            f.SubIndex = p.連番;
                            f.Naiyou = p.内容;
                            f.Comment = p.コメント;
                            // An Unchage field that has a row becomes Enable: the file is on disk
                            // and registered.
                            if (f.FState == MemoLibrary_OBLELOR.Util.FileState.Unchage)
                            {
                                f.FState = MemoLibrary_OBLELOR.Util.FileState.Enable;
                            }
                        }
                        //存在する写真ファイル名が区分図と一致している
                        else if (Check.IsCopiedFile(_MapName, fn))
                        {
                            // 状況図として扱われる(画像表示エリアの生成)

                            f.State = StateMapKbn;
                            showSelectStateForm(ref f);

                            if (f.FState == MemoLibrary_OBLELOR.Util.FileState.Unchage)
                            {
                                f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                            }
                        }
                    }
                }
            }

            // Newest first with undated photos last (see the comparer). List.Sort is not stable,
            // so photos with equal dates may change places between rebuilds.
            var pc = new PhototFieldComparar();
            pc.OlderK = -1;
            pfs.Sort(pc);
            foreach (var f1 in pfs)
            {
                string file = f1.FileName;

                // 区分がなしなら表示しない
                if (f1.State < 1) continue;

                // Fields whose category has no slot, for example a code no longer in the master,
                // get no thumbnail.
                if (_DicState.ContainsKey(f1.State))
                {
                    // For 標識 with 設置区分 below 2 categories below 2 are not shown, matching the
                    // squeezed first panel.
                    if (Setting.SysKind == Systems.標識 && _SetchiKbn < 2 && f1.State < 2) { continue; }

                    // Position within the slot: 0 for the first photo of the category, 1 for the
                    // second, and so on.
                    var court = iStateMax[_DicState[f1.State]];

                    // 区増分対象の増分
                    PictureBox pic;
                    // The first photo reuses the slot's kept box 0; later photos get a new box
                    // that copies box 0's size, margin, border and size mode.
                    if (_PicBox[_DicState[f1.State]].Count > court)
                    {
                        pic = _PicBox[_DicState[f1.State]][court];
                    }
                    else
                    {
                        // 区分に応じた画像エリアの生成
                        pic = new PictureBox();
                        _PicBox[_DicState[f1.State]].Add(pic);
                        pic.Size = _PicBox[_DicState[f1.State]][0].Size;
                        pic.Name = String.Format("picS{0}-{1}", _DicState[f1.State], court);
                        pic.Left = _PicBox[_DicState[f1.State]][0].Left;
                        pic.Margin = _PicBox[_DicState[f1.State]][0].Margin;
                        // court - 1 always exists because boxes are appended in order: the second
                        // box starts 2 pixels below the bottom of the first.
                        pic.Top = _PicBox[_DicState[f1.State]][court - 1].Bottom + 2;
                        pic.BorderStyle = _PicBox[_DicState[f1.State]][0].BorderStyle;
                        pic.SizeMode = _PicBox[_DicState[f1.State]][0].SizeMode;
                        pic.ContextMenuStrip = contextMenuStrip;
                        _FlpPic[_DicState[f1.State]].Controls.Add(pic);
                    }
                    // The Tag links the box to its field; setMainImg and Point2State read it back.
                    pic.Tag = f1;

                    // 写真の実サイズが画像エリアに収まらない場合を考慮して縮小して画像を表示する(サムネイル表示)
                    pic.Image = getThumbnail(file, pic.Width - 5, pic.Height - 5
                              , out var picW
                              , out var picH
                              );

                    // 写真の実サイズをフィールドに保持する
                    f1.Width = picW;
                    // These are the source pixel sizes; getThumbnail leaves them at 1 × 1 when the
                    // file cannot be read.
                    f1.Height = picH;

                    // file is a full path, so only a full path passed as vfilename can match; the
                    // comparison ignores case.
                    if (vfilename != "" && vfilename.ToLower() == file.ToLower())
                    {
                        back_pic = pic;
                    }

                    // Hooked again here because the cleanup pass above unhooked every box.
                    pic.Click += new EventHandler(picS_Click);
                    toolTip1.SetToolTip(pic, Path.GetFileNameWithoutExtension(f1.FileName));


                    // 区分ごとの最大件数を出力順番用の増数で使用する
                    iStateMax[_DicState[f1.State]]++;

                    // For 埼玉 and 東京 any slot that receives a photo is made visible, overriding the
                    // hiding done at the start.
                    switch (Setting.SysKind)
                    {
                        case Systems.埼玉:
                        case Systems.東京:
                            _FlpPic[_DicState[f1.State]].Visible = true;
                            break;
                    }
                }
            }

            // バックアップした画像があったらそれを選択する
            if (back_pic != null)
            {
                // Reselects the photo the caller asked for, such as the one just added, edited or
                // corrected.
                setMainImg(back_pic);
            }
            else
            {
                // 初期表示画像をセットする
                switch (Setting.SysKind)
                {
                    // For 標識 the first box of slot 1 is selected when 設置区分 is above 1 and the
                    // first box of slot 2 otherwise; slot 2 must therefore exist, and a box
                    // without a photo gives an empty main view.
                    case Systems.標識:
                        if (_SetchiKbn > 1)
                        {
                            // 確認を除外した物を初期選択にしたい
                            setMainImg(_PicBox[1][0]);
                        }
                        else
                        {
                            // 確認の物をの初期選択にしたい
                            setMainImg(_PicBox[2][0]);
                        }
                        break;
                    default:
                        // 確認がないので状態図
                        setMainImg(_PicBox[1][0]);
                        break;
                }
            }

            // Loads the selected file into picMain at zoom 1, which setMainImg set.
            viewImage();

            flpPicture.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            // Scrolling returns only after the layout has been resumed.
            flpPicture.AutoScroll = true;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// イメージを設定する
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <param name="vw">イメージの表示幅</param>
        /// <param name="vh">イメージの表示高</param>
        /// <param name="picW">画像の横幅</param>
        /// <param name="picH">画像の縦</param>
        /// <returns>イメージ</returns>
        private Image getThumbnail(string filename, int vw, int vh,
          out int picW, out int picH)
        {
            // Always returns a new vw × vh 24-bit bitmap owned by the caller; vw and vh must be
            // positive. When reading fails the bitmap is returned as created, without a white
            // background or picture.
            var b = new Bitmap(vw, vh, PixelFormat.Format24bppRgb);

            Image im = null, thum = null;
            // Defaults so callers receive nonzero sizes even when the file cannot be read.
            picW = 1;
            picH = 1;
            try
            {
                int w, h, w2, h2;

                using (var fs = File.OpenRead(filename))
                {
                    im = Image.FromStream(fs, false, false);
                    w = im.Width;
                    h = im.Height;
                    picW = w;
                    picH = h;
                    // Scales to the box height first and switches to the width when the result
                    // would be too wide. Example: 4000 × 3000 into 195 × 155: 155/3000 gives 206.7
                    // wide, above 195, so mag = 195/4000 = 0.04875 and the result is 195 × 146,
                    // placed at y = Convert.ToInt32(4.5) = 4 because of round-half-to-even.
                    var mag = (double)vh / (double)h;
                    if (vw < w * mag)
                    {
                        mag = (double)vw / (double)w;
                    }
                    w2 = Convert.ToInt32(w * mag);
                    h2 = Convert.ToInt32(h * mag);

                    // The abort callback never aborts; a null result falls back to drawing the
                    // full image scaled.
                    thum = im.GetThumbnailImage(w2, h2, () => false, IntPtr.Zero);

                    Graphics g = Graphics.FromImage(b);
                    g.Clear(Color.White);

                    // GetThumbnailImageハンドル取得失敗
                    if (thum == null)
                    {
                        // 取得失敗したらリサイズされてない画像を表示する
                        g.DrawImage(im, new Rectangle(
                            Convert.ToInt32((vw - w2) / 2.0), Convert.ToInt32((vh - h2) / 2.0),
                            w2, h2),
                            0, 0, w, h, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // The thumbnail is already w2 × h2, so it is drawn 1:1 at the centred
                        // offset.
                        g.DrawImage(thum, new Rectangle(
                            Convert.ToInt32((vw - w2) / 2.0), Convert.ToInt32((vh - h2) / 2.0),
                            w2, h2),
                            0, 0, w2, h2, GraphicsUnit.Pixel);
                    }

                    g.Dispose();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            // Source image and thumbnail are released whether or not drawing succeeded; the
            // returned bitmap is released by viewFolderData on the next rebuild.
            if (im != null) im.Dispose();
            if (thum != null) thum.Dispose();

            return b;
        }

        /// <summary>
        /// イメージをフォームに合わせた大きさに縮小させる
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <param name="vw">イメージの表示幅</param>
        /// <param name="vh">イメージの表示高</param>
        /// <returns>縮小したイメージ</returns>
        private Image getSmallImage(string filename, int vw, int vh)
        {
            // Same fit-and-centre rule as getThumbnail, drawing the full image directly; used for
            // the preview in frm写真区分.
            var b = new Bitmap(vw, vh, PixelFormat.Format24bppRgb);

            Image im = null;
            try
            {
                int w, h, w2, h2;

                using (var fs = File.OpenRead(filename))
                {
                    im = Image.FromStream(fs, false, false);
                    w = im.Width;
                    h = im.Height;
                    var mag = (double)vh / (double)h;
                    if (vw < w * mag)
                    {
                        mag = (double)vw / (double)w;
                    }
                    w2 = Convert.ToInt32(w * mag);
                    h2 = Convert.ToInt32(h * mag);

                    Graphics g = Graphics.FromImage(b);
                    g.Clear(Color.White);
                    g.DrawImage(im, new Rectangle(
                        Convert.ToInt32((vw - w2) / 2.0), Convert.ToInt32((vh - h2) / 2.0),
                        w2, h2),
                      0, 0, w, h, GraphicsUnit.Pixel);
                    g.Dispose();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }

            if (im != null) im.Dispose();

            return b;
        }

        /// <summary>
        /// ファイルから撮影日時を取得
        /// </summary>
        /// <param name="filename">ファイルのフルパス</param>
        /// <returns></returns>
        private string getPhotoDate(string filename)
        {
            // Returns the Exif original date as "yyyy/MM/dd HH:mm:ss" text, or an empty string
            // when the tag is missing, too short to split or the file cannot be read.
            string ret = "";

            try
            {
                using (FileStream fs = File.OpenRead(filename))
                {
                    Bitmap img = (Bitmap)Image.FromStream(fs, false, false);

                    var idList = img.PropertyIdList;

                    // Exif情報を含んだPropertyItemオブジェクトを取得
                    int index = Array.IndexOf(idList, 36867);
                    // 36867 is the Exif DateTimeOriginal tag (0x9003); without it no date is
                    // returned.
                    if (index == -1)
                    {
                        return ret;
                    }

                    // PropertyItems is in the same order as PropertyIdList, so the index found
                    // there selects the same tag.
                    PropertyItem pItem = img.PropertyItems[index];

                    // 日時の文字列形式は以下のような「yyyy:MM:dd hh:mm:ss」形式となっています。
                    // 2013:10:01 21:46:11
                    string phototaken = System.Text.Encoding.ASCII.GetString(pItem.Value, 0, 19);

                    img.Dispose();

                    //日時と時刻を分割したのち、時刻のフォーマットを'日付 時刻'に変更する。
                    string[] fileDateTime = phototaken.Split(' ');

                    // Without a space there is no time part and the value is treated as missing.
                    if (fileDateTime.Length < 2)
                    {
                        return ret;
                    }

                    // Only the colons of the date part become slashes; the time part is kept. An
                    // all-zero Exif date becomes "0000/00/00 00:00:00", which viewFolderData
                    // treats as missing.
                    ret = fileDateTime[0].Replace(":", "/")
                        + " "
                        + fileDateTime[1];
                }
            }
            catch(Exception ex)
            {
                logger.Error(ex);
                ret = "";
            }
            return ret;
        }

        private void showSelectStateForm(ref PhotoField field)
        {
            // Forwards and drops the result.
            showSelectStateForm(ref field, "");
        }
        private bool showSelectStateForm(ref PhotoField field, string afterFileName)
        {
            // Forwards with an empty rename and no default category.
            return showSelectStateForm(ref field, "", null);
        }
        private bool showSelectStateForm(ref PhotoField field, string afterFileName, decimal? defaultKbn)
        {

            // Three paths, and each one appends a T_写真 row to _PhotoData and sets IsEdited: a
            // map-category field is registered at sequence 0 with no dialog; a given default
            // category is registered at its next free sequence with no dialog; otherwise the
            // category dialog decides. false is returned only when that dialog is cancelled.
            if (field.State == StateMapKbn)
            {
                field.SubIndex = 0;

                var p = new T_写真();
                p.ファイル名 = Path.GetFileName(field.FileName);
                p.写真区分 = field.State;
                p.連番 = field.SubIndex;
                p.内容 = field.Naiyou;
                p.コメント = field.Comment;
                _PhotoData.Add(p);
                IsEdited = true;

                return true;
            }
            else if (defaultKbn != null)
            {
                if (afterFileName != "")
                {
                    // The field takes only the bare target name; AddPhoto sets FileName again
                    // after the copy.
                    field.FileName = Path.GetFileName(afterFileName);
                }
                field.State = defaultKbn.Value;
                // The next free sequence in the target category, as getSubIndex computes it.
                field.SubIndex = getSubIndex(defaultKbn.Value);

                var p = new T_写真();
                p.ファイル名 = Path.GetFileName(field.FileName);
                p.写真区分 = defaultKbn.Value;
                p.連番 = field.SubIndex;
                p.内容 = field.Naiyou;
                p.コメント = field.Comment;
                _PhotoData.Add(p);
                IsEdited = true;

                return true;
            }
            else
            {
                // 写真区分選択フォームの表示処理

                using (var f = new frm写真区分(_dtos))
                {
                    var pb = f.picPhoto;
                    // The preview is fitted to the dialog's own picture box.
                    pb.Image = getSmallImage(field.FileName, pb.Width, pb.Height);
                    f.lblFileName.Text = Path.GetFileName(field.FileName);

                    // 登録されるファイル名が変わる場合
                    if (afterFileName != "")
                    {
                        string afn = Path.GetFileName(afterFileName);
                        // The notice appears only when the registered name differs from the source
                        // name, for example a copy name chosen on a collision or a name whose
                        // whitespace was replaced.
                        if (f.lblFileName.Text != afn)
                        {
                            f.lblFileName.Text = "\"" + afn + "\"として登録されます";
                            field.FileName = afn;
                        }
                    }

                    if (defaultKbn != null)
                    {
                        f.PhotoState = defaultKbn.Value;
                    }

                    // On cancel no row is added, and AddPhoto stops processing its remaining
                    // files.
                    if (f.ShowDialog(this) != DialogResult.OK) return false;

                    field.State = f.PhotoState;
                    field.Naiyou = f.Naiyou;
                    // The sequence follows the category chosen in the dialog.
                    field.SubIndex = getSubIndex(field.State);

                    var p = new T_写真();
                    p.ファイル名 = Path.GetFileName(field.FileName);
                    p.写真区分 = field.State;
                    p.連番 = field.SubIndex;
                    p.内容 = field.Naiyou;
                    p.コメント = field.Comment;
                    _PhotoData.Add(p);
                    IsEdited = true;
                }
            }
            return true;
        }

        /// <summary>
        /// 写真保守情報更新
        /// </summary>
        /// <param name="field">写真ファイルフィールド</param>
        private void SetToPhotoData(PhotoField field)
        {
            // Updates the first row whose name equals the bare file name exactly, case included,
            // unlike the case-insensitive matching elsewhere; a field without a row changes
            // nothing.
            foreach (var p in _PhotoData)
            {
                if (p.ファイル名 == Path.GetFileName(field.FileName))
                {
                    // A new sequence is drawn only when the category changes. getSubIndex runs
                    // before the row's category is updated, so the row itself is not counted in
                    // its new category; unchanged categories keep their sequence.
                    field.SubIndex = p.写真区分 != field.State ? getSubIndex(field.State) : p.連番;
                    p.写真区分 = field.State;
                    p.連番 = field.SubIndex;
                    p.内容 = field.Naiyou;
                    p.コメント = field.Comment;
                    return;
                }
            }
        }

        /// <summary>
        /// 外部から状況図を修正する
        /// </summary>
        /// <param name="img">状況図画像情報</param>
        public void SetMapImage(Image img)
        {
            // The rows and the file states as they were: a map image that cannot be written leaves them so.
            var photoData = _PhotoData?.ToList();
            // ToList copies the list but not the rows; the try block only removes rows and adds a
            // new one, so restoring the list reference is enough. The dictionary keeps each key's
            // FileState for the same restore.
            var states = PhotoFields.ToDictionary(t => t.Key, t => t.Value.FState);
            //写真区分の状況図を削除予約する。
            try
            {
                // Every row of the map category whose name IsCopiedFile relates to mapimage.jpg is
                // dropped before the new one is added.
                IsEdited = true;
                var dels = new List<T_写真>();
                foreach (var p in _PhotoData)
                {
                    if (p.写真区分 == StateMapKbn && Check.IsCopiedFile(_MapName, p.ファイル名))
                    {
                        dels.Add(p);
                    }
                }
                foreach (var d in dels)
                {
                    _PhotoData.Remove(d);
                }

                var pn = new T_写真();

                pn.写真区分 = StateMapKbn;
                pn.ファイル名 = _MapName;
                // Numbered after the map rows that remain; with one other map row left it gets
                // sequence 1.
                pn.連番 = _PhotoData.Count(t => t.写真区分 == StateMapKbn);
                _PhotoData.Add(pn);

                // ファイル化する前に、写真管理クラスに状況図のインスタンスが存在しているかわからない。
                var fn = Path.Combine(_PhotoPath, _MapName);
                PhotoField f = null;
                // A field for mapimage.jpg may or may not exist yet, depending on whether the file
                // was ever listed; a new one starts as Append.
                if (PhotoFields.ContainsKey(_MapName.ToLower()))
                {
                    f = PhotoFields[_MapName.ToLower()];
                }
                else
                {
                    f = new PhotoField();
                    f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                    f.State = StateMapKbn;
                    PhotoFields.Add(_MapName.ToLower(), f);
                }

                if (File.Exists(fn))
                {
                    // When mapimage.jpg is already on disk: a file added in this session (Append)
                    // is overwritten in place, while a registered one is marked Overwrite, so a
                    // commit deletes it and a rollback keeps it, and the new image goes to the
                    // copy name that MakeCopyFileName returns, tracked as Append.
                    switch (f.FState)
                    {
                        case MemoLibrary_OBLELOR.Util.FileState.Append:
                            f.FileName = fn;
                            break;

                        case MemoLibrary_OBLELOR.Util.FileState.Enable:
                        case MemoLibrary_OBLELOR.Util.FileState.Overwrite:
                            f.FState = MemoLibrary_OBLELOR.Util.FileState.Overwrite;
                            fn = Check.MakeCopyFileName(fn, 2);
                            var mfn = Path.GetFileName(fn);
                            if (PhotoFields.ContainsKey(mfn.ToLower()))
                            {
                                f = PhotoFields[mfn.ToLower()];
                            }
                            else
                            {
                                f = new PhotoField();
                                f.State = StateMapKbn;
                                PhotoFields.Add(mfn.ToLower(), f);
                            }
                            f.FileName = fn;
                            f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                            break;
                    }
                }

                // The row takes the name of the file actually written.
                pn.ファイル名 = Path.GetFileName(fn);
                // The image is saved as JPEG whatever was passed, and this method disposes it.
                img.Save(fn, ImageFormat.Jpeg);
                img.Dispose();

                // The full path is passed so the rebuild selects the new map.
                viewFolderData(fn);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // Puts back the row list, drops the PhotoFields keys added during the attempt and
                // restores each earlier FileState before reporting the error as E000.
                _PhotoData = photoData;
                // ToList takes the keys first, since removing keys while enumerating the
                // dictionary would throw.
                foreach (var k in PhotoFields.Keys.Except(states.Keys).ToList()) PhotoFields.Remove(k);
                foreach (var t in states) PhotoFields[t.Key].FState = t.Value;
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        /// <summary>
        /// 写真管理のフォルダの存在チェックを実施
        /// </summary>
        /// <returns>写真管理のフォルダが存在するか</returns>
        public bool CheckFileStates()
        {
            // 写真管理保存フォルダへのアクセス権があるか確認する
            if (!Check.CanAccessFileDirectory(PhotoPath))
            {
                // Reports W021 and returns false when the folder cannot be accessed.
                MessageManager.Show(this, "W021","写真の");
                return false;
            }
            return true;
        }


        /// <summary>
        /// ファイルへの変更がロールバックされた場合の巻き戻し処理
        /// </summary>
        public void RollBackFiles()
        {
            // Undoes the session: Append files are deleted from disk and dropped from PhotoFields,
            // Enable and Overwrite files become Enable again (so deletions are cancelled), and the
            // map rows are rebuilt from the surviving map fields. PhotoFields is cleared at the
            // end so the next rebuild starts with no marks.
            string fn;
            var delPics = new List<string>();
            var imap = new List<PhotoField>();
            foreach (var p in PhotoFields.Values)
            {
                switch (p.FState)
                {
                    case MemoLibrary_OBLELOR.Util.FileState.Append:
                        fn = p.FileName;
                        if (File.Exists(fn)) File.Delete(fn);
                        delPics.Add(Path.GetFileName(p.FileName));
                        break;

                    case MemoLibrary_OBLELOR.Util.FileState.Enable:
                    case MemoLibrary_OBLELOR.Util.FileState.Overwrite:
                        p.FState = MemoLibrary_OBLELOR.Util.FileState.Enable;
                        // Only fields of the system's map category are collected as maps here.
                        if (p.State == StateMapKbn)
                        { // 4:状況図
                            imap.Add(p);
                        }
                        break;
                }
            }

            // Removal waits until the loop has ended, because changing the dictionary while
            // enumerating it would throw; the stored bare names are lower-cased to match the keys.
            foreach (var d in delPics)
            {
                PhotoFields.Remove(d.ToLower());
            }


            //状況図の巻き戻し
            var cols = new List<T_写真>();

            foreach (var p in _PhotoData)
            {
                if (p.写真区分 == StateMapKbn)
                {
                    cols.Add(p);
                }
            }
            foreach (var c in cols)
            {
                _PhotoData.Remove(c);
            }

            // Rebuilt map rows are numbered from 0 in the order of the fields, so two surviving
            // maps become sequences 0 and 1; these rows carry only category, name and sequence.
            int cnt = 0;
            foreach (var p in imap)
            {
                var pn = new T_写真();
                pn.写真区分 = StateMapKbn;
                pn.ファイル名 = Path.GetFileName(p.FileName);
                pn.連番 = cnt;
                _PhotoData.Add(pn);
                cnt++;
            }

            PhotoFields.Clear();
        }

        /// <summary>
        /// ファイルへの変更が確定された場合の処理
        /// </summary>
        public void CommitFiles()
        {
            // Makes the session final: Append and Enable become Enable, and Overwrite files are
            // deleted from disk and dropped from PhotoFields. The map rows are then rebuilt, and a
            // map stored under a copy name is moved onto mapimage.jpg.
            string fn;
            var delPics = new List<string>();
            var imap = new List<PhotoField>();
            foreach (var p in PhotoFields.Values)
            {
                switch (p.FState)
                {
                    case MemoLibrary_OBLELOR.Util.FileState.Append:
                    case MemoLibrary_OBLELOR.Util.FileState.Enable:
                        p.FState = MemoLibrary_OBLELOR.Util.FileState.Enable;
                        if (p.State == StateMapKbn)
                        { // 4:状況図
                            imap.Add(p);
                        }
                        break;

                    case MemoLibrary_OBLELOR.Util.FileState.Overwrite:
                        fn = p.FileName;
                        if (File.Exists(fn)) File.Delete(fn);
                        delPics.Add(Path.GetFileName(p.FileName));
                        break;
                }
            }
            foreach (var d in delPics)
            {
                PhotoFields.Remove(d.ToLower());
            }
            // For users other than Honbu users the remaining marks are cleared; imap already holds
            // the map fields, so the rebuild below still works.
            if (UserManager.IsHonbuUser == false)
            {
                PhotoFields.Clear();
            }
            var cols = new List<T_写真>();

            foreach (var p in _PhotoData)
            {
                if (p.写真区分 == StateMapKbn) // 4:状況図
                {
                    cols.Add(p);
                }
            }
            foreach (var c in cols)
            {
                _PhotoData.Remove(c);
            }

            int cnt = 0;
            foreach (var p in imap)
            {
                var pn = new T_写真();
                pn.写真区分 = StateMapKbn;
                pn.ファイル名 = Path.GetFileName(p.FileName);
                pn.連番 = cnt;
                _PhotoData.Add(pn);
                string fi = Path.GetFileName(p.FileName).ToLower();

                // 状況図が存在しうる場合
                if (Check.IsCopiedFile(_MapName.ToLower(), fi) && fi != _MapName.ToLower())
                { // ファイルコピーをしていた場合の処理
                    fn = p.FileName;
                    string mapn = System.IO.Path.Combine(PhotoPath, _MapName); // 上書き保存
                    pn.ファイル名 = _MapName;
                    if (File.Exists(fn))
                    {
                        File.Copy(fn, mapn, true);
                        File.Delete(fn);
                    }
                }
                cnt++;
            }
        }

        /// <summary>
        /// 写真削除
        /// </summary>
        /// <param name="filename">ファイル名</param>
        private void deletePhoto(string filename)
        {
            // Nothing happens unless the Q002 question is answered Yes.
            if (MessageManager.Show(this, "Q002") != DialogResult.Yes) return;
            IsEdited = true;
            try
            {
                PhotoField f = null;
                // The main view is emptied first so the deleted photo is no longer shown or
                // edited.
                setMainImg(f);
                viewImage();

                //写真管理のレコードに状態を削除状態にする。
                string fn = Path.GetFileName(filename);
                if (PhotoFields.ContainsKey(fn.ToLower()))
                {
                    // The file stays on disk until CommitFiles deletes it; RollBackFiles turns the
                    // mark back into Enable.
                    PhotoFields[fn.ToLower()].FState = MemoLibrary_OBLELOR.Util.FileState.Overwrite;
                }

                T_写真 cp = null;
                foreach (var p in _PhotoData)
                {
                    if (p.ファイル名.ToLower() == Path.GetFileName(filename).ToLower())
                    {
                        cp = p; break;
                    }
                }
                // Only the first row with a matching name, ignoring case, is removed.
                if (cp != null) _PhotoData.Remove(cp);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }

            // Without its row (and marked Overwrite) the file drops out of the thumbnails on this
            // rebuild.
            viewFolderData();
        }
        #endregion

        #region method_even
        /// <summary>
        /// 最大添え字値を取得する
        /// </summary>
        /// <param name="state">区分</param>
        /// <returns>最大添え字値</returns>
        private int getSubIndex(decimal state)
        {
            // Returns the sequence for a new photo in the category: 0 when it has none, 1 when the
            // highest is 0, else the smallest missing number from 1 to the highest, else highest +
            // 1. Examples: {} gives 0, {0} gives 1, {0,1,3} gives 2, {0,1,2} gives 3; a missing 0
            // is never filled, so {1,2} gives 3. Decimal sequences are cut to int.
            var ilist = new List<int>();

            //添え字はゼロから始まるので-1で初期化
            int answer = -1;
            foreach (var p in _PhotoData)
            {
                if (p.写真区分 == state)
                {
                    ilist.Add((int)p.連番);
                    answer = Math.Max(answer, (int)p.連番);
                }
            }

            if (answer < 0)
            {
                return 0;
            }
            else if (answer < 1)
            {
                // 最大値がゼロなら次の添え字は1
                return 1;
            }

            for (int i = 1; i <= answer; i++)
            {
                if (!ilist.Contains(i)) return i;
            }
            return answer + 1;
        }

        /// <summary>
        /// 削除メニュークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected the menu does nothing.
            if (picMain.Tag == null) return;
            PhotoField p = (PhotoField)picMain.Tag;
            deletePhoto(p.FileName);
        }

        /// <summary>
        /// 再表示メニュークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuLoad_Click(object sender, EventArgs e)
        {
            // Reloads without clearing PhotoFields, so pending marks are kept.
            viewFolderData();
        }

        /// <summary>
        /// フォームのドラッグアンドドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped path is checked for an image extension; if it passes, all
            // dropped paths are accepted together.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (files == null || files.Length == 0 || files[0].Trim() == "")
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    var file = files[0];
                    if (MemoLibrary_OBLELOR.Util.Const.VALID_EXT_PHOTO.Any(t => t == Path.GetExtension(file).ToLower()))
                    {
                        e.Effect = DragDropEffects.All;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// フォームのドロップ処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (files == null && files.Length == 0) return;

            // DragEventArgs coordinates are screen coordinates, which Point2State expects; a drop
            // outside every thumbnail gives null, and the category dialog then asks per file.
            AddPhoto(files, Point2State(new Point(e.X, e.Y)));
        }

        private decimal? Point2State(Point e)
        {
            // Hit-tests every thumbnail box against a screen point and returns the category of its
            // parent panel. Example: a box at screen (100,200) sized 200 × 160 matches 100 < x <
            // 300 and 200 < y < 360; the edge pixels themselves do not count.
            foreach (var list in _PicBox)
            {
                if (list != null)
                {
                    foreach (var pb in list)
                    {
                        // Boxes in a panel squeezed to 1 pixel (see SetchiKbn) are skipped.
                        if (pb != null && pb.Parent.Height != 1)
                        {
                            var pLeft = pb.Parent.PointToScreen(pb.Location);
                            var pRight = new Point(pLeft.X + pb.Width, pLeft.Y + pb.Height);
                            if (pLeft.X < e.X && pLeft.Y < e.Y && pRight.X > e.X && pRight.Y > e.Y)
                            {
                                if (pb.Parent.Tag is PhotoField f)
                                {
                                    return f.State;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 写真追加
        /// </summary>
        /// <param name="files"></param>
        private void AddPhoto(string[] files, decimal? state)
        {
            // For each file: the target is PhotoPath plus the source name with whitespace replaced
            // by "_"; an existing target gets a copy name; the category comes from state or the
            // dialog; with a category above 0 a resized copy is written and the field is
            // registered as Append under its bare name.
            if (files == null || files.Length == 0) { return; }

            string fn = "";
            try
            {
                string afile = "";
                foreach (string file in files)
                {
                    afile = StringUtil.ReplaceWhitespace(file, "_");
                    fn = Path.Combine(PhotoPath, Path.GetFileName(afile));
                    var f = new PhotoField();
                    f.FileName = file;
                    f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;

                    // コピー
                    if (File.Exists(fn))
                    {
                        fn = Check.MakeCopyFileName(fn);
                        // The copy path is passed as the new name so the dialog shows the rename
                        // notice.
                        if (showSelectStateForm(ref f, fn, state) == false)
                        {
                            // A cancelled dialog ends the whole method: remaining files are
                            // skipped and the refresh below is not reached, while rows added for
                            // earlier files stay in _PhotoData.
                            return;
                        }
                        if (f.State > 0)
                        {
                            ResizeCopyPhoto(file, fn);

                            f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                            f.FileName = Path.GetFileName(fn);
                            // Add throws when that lower-cased name is already a key; the catch
                            // below logs it and the remaining files are not processed.
                            PhotoFields.Add(f.FileName.ToLower(), f);
                        }
                    }
                    // 新規登録
                    else
                    {
                        // afile is the whitespace-replaced source path; only its file-name part
                        // ends up as the registered name.
                        if (showSelectStateForm(ref f, afile, state) == false)
                        {
                            return;
                        }
                        if (f.State > 0)
                        {
                            ResizeCopyPhoto(file, fn);

                            f.FState = MemoLibrary_OBLELOR.Util.FileState.Append;
                            f.FileName = Path.GetFileName(afile);
                            PhotoFields.Add(f.FileName.ToLower(), f);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            // Refreshes and selects the last target; fn stays empty when no file was processed, so
            // nothing is reselected.
            viewFolderData(fn);
        }

        private void ResizeCopyPhoto(string file, string tofile)
        {
            // A file whose both sides are within ResizePx is copied byte for byte; a larger one is
            // scaled so its longer side equals ResizePx and saved as JPEG whatever its extension.
            // Example: ResizePx 1600 and 4000 × 3000 give scale 0.4 and 1600 × 1200.
            using (var image = new Bitmap(file))
            {
                float newSize = MemoLibrary_OBLELOR.Util.Setting.ResizePx;

                if (image.Width <= newSize && image.Height <= newSize)
                {
                    // リサイズ不要な場合
                    File.Copy(file, tofile, true);
                    return;
                }

                // リサイズ処理
                float scale = newSize / Math.Max(image.Width, image.Height);
                int newWidth = (int)(image.Width * scale);
                int newHeight = (int)(image.Height * scale);

                using (var tmp = new Bitmap(newWidth, newHeight))
                using (var graph = Graphics.FromImage(tmp))
                {
                    graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graph.DrawImage(image, 0, 0, newWidth, newHeight);

                    tmp.Save(tofile, ImageFormat.Jpeg);
                }
            }
        }

        /// <summary>
        /// メイン写真の拡大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuL_Click(object sender, EventArgs e)
        {
            // Zoom stops at 32 times, five doublings from 1.
            if (_Mag >= 32f) return;

            // The scroll position is read before resizing; auto-scroll is off while picMain grows
            // so the resize does not move it.
            var pnlScrPoint = pnlMain.AutoScrollPosition;
            pnlMain.AutoScroll = false;

            // 現在の倍率
            var nowMag = _Mag;

            // Zoom always doubles, so _Mag stays a power of two.
            _Mag *= 2;

            viewImage();

            pnlMain.AutoScroll = true;

            // 拡大後の<pictureBox>サイズ
            double picW = picMain.Width;
            double picH = picMain.Height;

            // <Panel>のサイズ
            double pnlW = pnlMain.Width;
            double pnlH = pnlMain.Height;

            // 表示中の中心が拡大後も中心になるスクロール位置
            Point pnlPoint = new Point(
                -(int)((pnlScrPoint.X + (picW / 2 - pnlW) / 2) * 2 - (picW - pnlW) / 2),
                -(int)((pnlScrPoint.Y + (picH / 2 - pnlH) / 2) * 2 - (picH - pnlH) / 2));

            // positionのマイナスはスクロールバーで吐き出される値に合わせる
            pnlMain.AutoScrollPosition = pnlPoint;
        }

        /// <summary>
        /// メイン写真の縮小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuS_Click(object sender, EventArgs e)
        {
            // Zoom stops at 1/32.
            if (_Mag <= 1f / 32f) return;

            // 現在のスクロール位置を取得
            Point pnlScrPoint = pnlMain.AutoScrollPosition;
            // As in mnuL_Click: the position is saved and auto-scroll is off during the resize.
            pnlMain.AutoScroll = false;

            var nowMag = _Mag;
            _Mag /= 2;

            viewImage();
            pnlMain.AutoScroll = true;

            // 縮小後の<pictureBox>サイズ
            double picW = picMain.Width;
            double picH = picMain.Height;

            // <Panel>のサイズ
            double pnlW = pnlMain.Width;
            double pnlH = pnlMain.Height;

            // 表示中の中心が縮小後も中心になるスクロール位置
            Point pnlPoint = new Point(
                -(int)((pnlScrPoint.X + (picW * 2 - pnlW) / 2) / 2 - (picW - pnlW) / 2),
                -(int)((pnlScrPoint.Y + (picH * 2 - pnlH) / 2) / 2 - (picH - pnlH) / 2));

            // positionのマイナスはスクロールバーで吐き出される値に合わせる
            pnlMain.AutoScrollPosition = pnlPoint;
        }

        /// <summary>
        /// メイン写真の1/1サイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAll_Click(object sender, EventArgs e)
        {
            // Zoom 1 fits the picture to the panel again.
            _Mag = 1f;
            viewImage();
        }

        /// <summary>
        /// フォームのリサイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_Resize(object sender, EventArgs e)
        {
            // The main view fills the space right of the thumbnail column and above the comment
            // panel, with a 4-pixel gap: at the designer sizes 774 - 229 - 4 = 541 wide and 563 -
            // 110 - 4 = 449 high.
            pnlMain.Width = pnlDetail.Width - flpPicture.Width - 4;
            pnlMain.Height = flpPicture.Height - pnlComment.Height - 4;
        }

        /// <summary>
        /// フォームのリサイズ停止時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_ResizeEnd(object sender, EventArgs e)
        {
            // Only an unzoomed picture is refitted to the new panel size; a zoomed one keeps its
            // size.
            if (_Mag == 1f) viewImage();
        }

        /// <summary>
        /// コンボボックスの変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboState_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fires only for selections the user commits; the field and its row are updated first,
            // then the rebuild moves the thumbnail into the new category's column and reselects it
            // by its full path.
            if (_IsSetting) return;

            setByComboBox();

            var vfile = "";
            if (picMain.Tag != null)
            {
                PhotoField p = (PhotoField)picMain.Tag;
                vfile = p.FileName;
            }

            viewFolderData(vfile);
        }

        /// <summary>
        /// コンボボックスのテキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboState_TextChanged(object sender, EventArgs e)
        {
            // Also catches typed free text for code 5; changes made by code are ignored through
            // _IsSetting in setByComboBox.
            setByComboBox();
        }

        /// <summary>
        /// コンボボックスの値を内部フィールドに反映
        /// </summary>
        private void setByComboBox()
        {
            if (_IsSetting) return;
            if (picMain.Tag != null)
            {
                PhotoField f = (PhotoField)picMain.Tag;

                // FieldValue must hold a decimal here; the designer declares the field type as
                // Decimal.
                f.State = (decimal)((ICommonControl)cboState).FieldValue;

                // 拡張クラスのラベル設定(その他入力)中かどうか
                if (f.State == 5)
                {
                    // The cue banner text is never stored as the free text.
                    if (cboState.Text != cboState.OtherInputCueBannerText)
                    {
                        f.Naiyou = cboState.Text;
                    }
                }

                // The matching T_写真 row receives the same values.
                SetToPhotoData(f);

                IsEdited = true;
            }
        }

        /// <summary>
        /// フォームのアクティブ化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_Activated(object sender, EventArgs e)
        {
            // Tracked so flpPicture_MouseEnter takes focus only while this form is the active one.
            isActivate = true;
        }

        /// <summary>
        /// フォームのディアクティブ化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm写真管理_Deactivate(object sender, EventArgs e)
        {
            isActivate = false;
        }

        private bool isActivate = false;

        /// <summary>
        /// スクロール処理移管を追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flpPicture_MouseEnter(object sender, EventArgs e)
        {
            // Wheel messages go to the focused control, so taking focus on hover lets the wheel
            // reach the thumbnail column; while inactive the form leaves focus where it is.
            if (isActivate == true)
            {
                flpPicture.Focus();
            }
        }

        /// <summary>
        /// 逆光補正メニュークリック
        /// </summary>
        private void tsmiAdjustedImage_Click(object sender, EventArgs e)
        {
            // Path.Combine returns the second argument when it is rooted, and FileName holds a
            // full path here, so both names point next to the photo itself.
            var p = (PhotoField)picMain.Tag;
            string bfn = Path.Combine(PhotoPath, p.FileName);
            string hfn = Path.Combine(PhotoPath, p.FileName + ".bk");

            // The backup is made only before the first correction, so undo always returns to the
            // file as it was before any correction.
            if (!File.Exists(hfn)) File.Copy(bfn, hfn, true);

            // Corrects the image held by picMain using the current _gammaValue, which viewImage
            // sets to 0.8.
            CreateGammaAdjustedImage();

            // 変更結果を保存する前に、以前の状態を削除する。
            File.Delete(bfn);
            picMain.Image.Save(bfn, ImageFormat.Jpeg);

            // The rebuild reloads the saved file and selects it again.
            viewFolderData(p.FileName);

        }

        /// <summary>
        /// ガンマ補正
        /// </summary>
        private void CreateGammaAdjustedImage()
        {
            // Draws picMain's image through a gamma ImageAttributes into a new bitmap of the same
            // size and puts it in picMain, disposing the old image first.
            Image image = picMain.Image;

            // 画像処理(ガンマ補正)

            //空の画像を作成
            Bitmap newBmp = new Bitmap(image.Width, image.Height);

            //Graphicsオブジェクトを作成
            using (Graphics g = Graphics.FromImage(newBmp))
            {
                //ImageAttributesのインスタンスを作成し、ガンマを設定する
                ImageAttributes attr = new ImageAttributes();
                // The gamma used for this draw is read before the value is lowered below.
                attr.SetGamma(_gammaValue);

                // 次回の補正ではガンマ値を0.1下げる
                if (_gammaValue > 0)
                { _gammaValue -= 0.1f; }

                //DrawImage メソッドで画像を描画する
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height),
                0, 0, image.Width, image.Height,
                GraphicsUnit.Pixel, attr);


                // 補正後の画像を、上書きする前に削除する。
                picMain.Image.Dispose();
                picMain.Image = newBmp;
            }
        }

        /// <summary>
        /// 元に戻すメニュークリック
        /// </summary>
        private void tsmiReturnImage_Click(object sender, EventArgs e)
        {
            // Restores the single backup over the photo and deletes it, so there is one undo level
            // back to the uncorrected file; without a backup nothing happens.
            var p = (PhotoField)picMain.Tag;
            string bfn = Path.Combine(PhotoPath, p.FileName);
            string hfn = Path.Combine(PhotoPath, p.FileName + ".bk");

            if (!File.Exists(hfn)) return;

            File.Copy(hfn, bfn, true);
            File.Delete(hfn);

            viewFolderData(p.FileName);
        }

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is left to CloseByButton.
            CloseByButton();
        }

        /// <summary>
        /// コメント内の文字がかわった場合は随時フィールドにセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtComment_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke is stored at once in the field and its row.
            setByTxtComment();
        }

        /// <summary>
        /// txtコメントの値を内部フィールドに反映
        /// </summary>
        private void setByTxtComment()
        {
            // Ignored while code fills the controls; with no selected photo there is nothing to
            // update.
            if (_IsSetting) return;
            if (picMain.Tag != null)
            {
                PhotoField f = (PhotoField)picMain.Tag;
                f.Comment = txtComment.Text;
                SetToPhotoData(f);
                IsEdited = true;
            }
        }

        /// <summary>
        /// フォーム上でのマウスポインタの開始地点
        /// </summary>
        Point _MouseStartPoint;

        /// <summary>
        /// スクロール開始時ポイント
        /// </summary>
        Point _ScrollStartPoint;

        /// <summary>
        /// マウスボタンが押されているかどうかの判定
        /// </summary>
        bool _IsMouseDown = false;

        /// <summary>
        /// マウスでメイン写真のタグエリアを移動する
        /// </summary>
        private void picMain_MouseDown(object sender, MouseEventArgs e)
        {
            // The screen point and scroll offset at mouse-down are the fixed reference for every
            // move until the button is released.
            _MouseStartPoint = picMain.PointToScreen(new Point(e.X, e.Y));
            _ScrollStartPoint = pnlMain.AutoScrollPosition;

            _IsMouseDown = true;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// マウスでメイン写真のタグエリアを移動する
        /// </summary>
        private void picMain_MouseMove(object sender, MouseEventArgs e)
        {
            // マウスボタンを押し下げている時だけ処理を行う
            if (!_IsMouseDown) return;

            // 写真タグ上でのマウス移動を補足する
            scrollPicMainByMouse(e.X, e.Y);
        }

        /// <summary>
        /// マウスでメイン写真のタグエリアを移動する
        /// </summary>
        private void picMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The last scroll uses the release point so the final offset matches where the drag
            // ended.
            _IsMouseDown = false;
            Cursor = Cursors.Default;

            // マウスを離した位置までスクロールする
            scrollPicMainByMouse(e.X, e.Y);
        }

        /// <summary>
        /// 追加メニュークリック
        /// </summary>
        private void tsmiAddPhoto_Click(object sender, EventArgs e)
        {
            // contextMenuStrip_Opening stored the category under the cursor in the Tag: a decimal
            // skips the category dialog, null shows it; a cancelled file dialog returns null and
            // AddPhoto does nothing.
            if (tsmiAddPhoto.Tag is decimal st)
            {
                AddPhoto(SelectPhoto(), st);
            }
            else
            {
                AddPhoto(SelectPhoto(), null);
            }
        }

        /// <summary>
        /// 写真選択ダイアログの表示
        /// </summary>
        /// <returns>選択した写真のパス</returns>
        private string[] SelectPhoto()
        {
            // Multi-selection is allowed. The filter is built from the extension list: entries
            // ".jpg" and ".png" give "写真(*.jpg;*.png)|*.jpg;*.png". Returns null on cancel.
            using (var ofd = new OpenFileDialog())
            {
                ofd.Multiselect = true;
                ofd.AddExtension = true;
                ofd.Filter = string.Format("写真({0})|{0}",
                    string.Join(";",
                        Const.VALID_EXT_PHOTO.Select(t => "*" + t)));
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (ofd.ShowDialog() != DialogResult.OK) return null;

                return ofd.FileNames;
            }
        }

        /// <summary>
        /// Contextメニューオープン時の処理
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, as Point2State expects; a decimal?
            // result is stored boxed as a decimal, or null when the cursor is over no thumbnail.
            tsmiAddPhoto.Tag = Point2State(Control.MousePosition);
        }

        /// <summary>
        /// 写真追加メニュークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdd_Click(object sender, EventArgs e)
        {
            // No default category, so the category dialog is shown for each file.
            AddPhoto(SelectPhoto(), null);
        }

        /// <summary>
        /// 一覧から追加
        /// </summary>
        private void mnuAddList_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection form receives the same category list as the combo; any error is
                // shown as E000.
                var f = FormManager.GetForm<frm写真選択>(new object[] { _dtos });
                f.Show();
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        /// <summary>
        /// 選んだ写真を地質台帳へ追加する
        /// </summary>
        /// <param name="list">選んだ写真</param>
        public void SelectPhotos(List<frm写真選択.SelectPhoto> list)
        {
            // Each entry is added on its own with its ID as the default category, so no dialog
            // appears, and each AddPhoto call ends with its own folder rebuild.
            foreach (var p in list)
            {
                AddPhoto(new[] { p.Path }, p.ID);
            }
        }
        #endregion
    }
}
