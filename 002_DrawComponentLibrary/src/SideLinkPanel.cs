/*
 * Draws a strip of items that runs along a MainLinkPanel and scrolls with it. It renders into an
 * off-screen bitmap and copies that bitmap to the screen shifted by the main panel's scroll
 * offset. Items are laid out through LinkPanelCom according to LinkPanelMode, which is read-only
 * here and, like _MainPanel, held in an internal field. UpdateDraw resizes the bitmap with
 * ResizeBmp and redraws it with Draw, while OnPaint only copies it through View. The mouse
 * handlers convert client coordinates into bitmap coordinates, track hover and pressed state on
 * the items, paint a highlight straight onto the window, and raise MouseDownOnItem for the item
 * that was hit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrawComponentLibrary
{
    public class SideLinkPanel : Panel
	{
		[Description( "リンクパネル要素のマウスダウンイベントハンドラ" )]
		public event LinkPanelEventHandler MouseDownOnItem;


		/// <summary>
		/// When true, OnMouseMove and OnMouseDown hit-test against each item's TextArea; when
		/// false, they use its whole RectArea.
		/// </summary>
		[Description( "構成要素の文字列による選択フラグ(false:矩形範囲による選択)" )]
		public bool IsItemTextSelect
		{
			get { return _IsItemTextSelect; }
			set { _IsItemTextSelect = value; }
		}
		protected bool _IsItemTextSelect = false;


		[Description( "連動しているメインのパネル" )]
		public MainLinkPanel MainPanel
		{
			get { return _MainPanel; }
		}
		/// <summary>
		/// While null, View only clears to BackColor, Draw paints only the background, and the
		/// mouse handlers return early.
		/// </summary>
		internal MainLinkPanel _MainPanel = null;


		[Description( "連動するパネルのモード(メインパネルにどのように指定されているか)" )]
		public EnumLinkPanelMode LinkPanelMode
		{
			get { return _LinkPanelMode; }
		}
		/// <summary>
		/// Non lays out and draws no items, because every switch here handles only Left and Top.
		/// </summary>
		internal EnumLinkPanelMode _LinkPanelMode = EnumLinkPanelMode.Non;

		
		[Description( "項目構成要素" )]
		public List<LinkPanelItem> Items
		{
			get { return _Items; }
		}
		protected List<LinkPanelItem> _Items = new List<LinkPanelItem>();

		/// <summary>
		/// _Bmp holds the rendered strip; _g draws into it and is recreated each time the bitmap is
		/// replaced.
		/// </summary>
		protected Bitmap _Bmp = null;
		protected Graphics _g = null;
		/// <summary>
		/// Set only while Draw runs; UpdateDraw returns early while it is set, so a redraw cannot
		/// start in the middle of another.
		/// </summary>
		protected bool _IsDrawing = false;

		private IContainer components = null;

		public SideLinkPanel()
		{
			InitializeComponent();

			// _g stays null here; ResizeBmp creates it whenever it is null.
			this._Bmp = new Bitmap( Width, Height );
		}

		/// <summary>
		/// リサイズ終了イベントハンドラ
		/// </summary>
		private void frm_ResizeEnd( object sender, EventArgs e )
		{
			UpdateDraw( false );
			this.Refresh();
		}

		/// <summary>
		/// デストラクタ
		/// </summary>
		~SideLinkPanel()
		{
			Dispose();
		}

		/// <summary>
		/// リソースを破棄する
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();

			this._MainPanel = null;
			if ( this._g != null ) this._g.Dispose();
			this._g = null;
			if ( this._Bmp != null ) this._Bmp.Dispose();
			this._Bmp = null;
		}

		/// <summary>
		/// リサイズイベントハンドラ
		/// </summary>
		protected override void OnResize( EventArgs eventargs )
		{
			// The bitmap is rebuilt before the base resize handling runs.
			UpdateDraw( true );

			base.OnResize( eventargs );
		}

		/// <summary>
		/// Bitmapサイズ変更
		/// </summary>
		internal void ResizeBmp()
		{
			// Along the linked axis the bitmap takes the largest of the panel size and three
			// candidates: the main panel's scroll range plus 40, the main panel's own extent, and
			// the items' total extent plus 8. The other axis keeps the panel's own size.
			int w = this.Width;
			int h = this.Height;

			int bw = 0;
			int bh = 0;

			//一旦親と主パネルのスクロールサイズに合わせる
			if ( _MainPanel != null )
			{
				switch ( LinkPanelMode )
				{
				case EnumLinkPanelMode.Left:
					// Example: VerticalScroll.Maximum 500 with a panel Height of 300 gives h =
					// 540.
					bh = _MainPanel.VerticalScroll.Maximum + 40;
					break;

				case EnumLinkPanelMode.Top:
					bw = _MainPanel.HorizontalScroll.Maximum + 40;
					break;
				}

				if ( w < bw ) w = bw;
				if ( h < bh ) h = bh;


				//自身を主パネルのサイズに合わせる
				switch ( LinkPanelMode )
				{
				case EnumLinkPanelMode.Left:
					bh = _MainPanel.Height;
					break;

				case EnumLinkPanelMode.Top:
					bw = _MainPanel.Width;
					break;
				}

				if ( w < bw ) w = bw;
				if ( h < bh ) h = bh;


				//自身を構成要素に合わせる
				switch ( LinkPanelMode )
				{
				case EnumLinkPanelMode.Left:
					// Example: 12 items at LeftFieldHeight 35 need 12*35+8 = 428. For Top, the
					// count comes from LinkPanelCom.GetItemsDeCount rather than Items.Count.
					bh = _Items.Count * _MainPanel.LeftFieldHeight + 8;
					break;

				case EnumLinkPanelMode.Top:
					bw = LinkPanelCom.GetItemsDeCount( _Items ) * _MainPanel.TopFieldWidth + 8;
					break;
				}
			}

			// With no main panel, bw and bh stay 0, so the bitmap simply matches the panel.
			if ( w < bw ) w = bw;
			if ( h < bh ) h = bh;



			// The bitmap is recreated only when the Graphics is missing or the size changed;
			// repeated calls at the same size keep it.
			if ( _g == null || _Bmp.Width != w || _Bmp.Height != h )
			{
				if ( _g != null )
				{
					// The Graphics is released before its bitmap is disposed below.
					_g.Dispose();
					_g = null;
				}

				Bitmap oldBitmap = this._Bmp;

				if ( oldBitmap != null )
				{
					// The new bitmap is a scaled copy of the old one; when reached through
					// UpdateDraw, Draw clears it straight afterwards.
					this._Bmp = new Bitmap( oldBitmap, new Size( w, h ) );
					oldBitmap.Dispose();
				}
				else
				{
					this._Bmp = new Bitmap( w, h );
				}

				_g = Graphics.FromImage( _Bmp );
			}


			// In Left mode each item row is stretched to the bitmap width, which can be wider than
			// the panel.
			switch ( LinkPanelMode )
			{
				case EnumLinkPanelMode.Left:
					foreach ( LinkPanelItem item in _Items )
					{
						//矩形範囲の幅も合わせる
						item._RectArea.Width = w;
					}
					break;
			}
		}




		/// <summary>
		/// 構成要素の設定
		/// </summary>
		[Description( "構成要素の設定" )]
		public void SetItems( List<LinkPanelItem> items )
		{
			// State on the outgoing items is cleared through LinkPanelCom. The caller's list is
			// then kept by reference.
			if ( _Items != null ) LinkPanelCom.ClearInfoLinkPanelItems( _Items );

			_Items = items;

			// Layout runs before UpdateDraw, so ResizeBmp and Draw work with current item
			// rectangles.
			UpdateDrawByItemData();
			this.Refresh();
		}

		/// <summary>
		/// 構成要素に従って更新
		/// </summary>
		[Description( "構成要素に従って更新します" )]
		protected void UpdateDrawByItemData()
		{
			if ( _Items == null ) return;

			switch ( LinkPanelMode )
			{
			case EnumLinkPanelMode.Left:
				SetInfByItems_Left();
				break;

			case EnumLinkPanelMode.Top:
				SetInfByItems_Top();
				break;
			}

			UpdateDraw( false );
		}
		/// <summary>
		/// 構成要素の情報を設定(左の場合)
		/// </summary>
		protected void SetInfByItems_Left()
		{
			// Defaults to 35 when no main panel is linked.
			int fieldHeight = 35;
			if ( _MainPanel != null ) fieldHeight = _MainPanel.LeftFieldHeight;

			// The panel Width given here is later overwritten with the bitmap width by ResizeBmp.
			LinkPanelCom.SetItemsForLeftPanel( _Items, _g, Font, Width, fieldHeight );
		}
		/// <summary>
		/// 構成要素の情報を設定(上の場合)
		/// </summary>
		protected void SetInfByItems_Top()
		{
			int fieldWidth = 35;
			if ( _MainPanel != null ) fieldWidth = _MainPanel.TopFieldWidth;

			LinkPanelCom.SetItemsForTopPanel( _Items, _g, Font, Height, fieldWidth );
		}



		/// <summary>
		/// 背景の描画イベントハンドラ
		/// </summary>
		protected override void OnPaintBackground( PaintEventArgs e )
		{
			//デザイン上の場合でのみ描画
			if ( DesignMode )
			{
				// At run time the background is skipped and left to View's bitmap copy, which
				// avoids a separate erase pass.
				base.OnPaintBackground( e );
			}
		}

		/// <summary>
		/// 描画イベントハンドラ
		/// </summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			View( e.Graphics );

			base.OnPaint( e );
		}


		/// <summary>
		/// 再描画
		/// </summary>
		internal void UpdateDraw( bool isOnResize )
		{
			//描画中の場合は抜ける
			if ( _IsDrawing ) return;

			//リサイズが必要であれば行う
			ResizeBmp();

			//描画
			Draw( _g );
		}


		/// <summary>
		/// 画面表示準備
		/// </summary>
		protected void View( Graphics g )
		{
			if ( MainPanel == null )
			{
				g.Clear( BackColor );
				return;
			}

			// AutoScrollPosition is zero or negative, so drawing at it shifts the bitmap by the
			// scrolled amount. For example, after scrolling down 120, Y is -120 and bitmap row 120
			// appears at the top.
			Point mainPos = MainPanel.AutoScrollPosition;

			//自パネル作成画像とスクロールの場所を指定して配置
			switch ( LinkPanelMode )
			{
			case EnumLinkPanelMode.Left:
				g.DrawImage( _Bmp, 0, mainPos.Y );
				break;

			case EnumLinkPanelMode.Top:
				g.DrawImage( _Bmp, mainPos.X, 0 );
				break;
			}
			// Pressed items get their highlight painted again over the freshly copied bitmap.
			foreach ( LinkPanelItem item in _Items )
			{
				if ( item.IsMouseDown ) ViewMouseOn( item );	//選択も内容も変わらないので無駄な処理になるが・・
			}
		}

		/// <summary>
		/// 描画
		/// </summary>
		protected void Draw( Graphics g )
		{
			try
			{
				// The flag is set inside try so that finally resets it even on the early return
				// below or an exception.
				_IsDrawing = true;

				//背景
				g.Clear( Color.FromArgb( BackColor.R, BackColor.G, BackColor.B ) );

				if ( MainPanel == null ) return;

				switch ( LinkPanelMode )
				{
				case EnumLinkPanelMode.Left:
					DrawForLeft( g );
					break;

				case EnumLinkPanelMode.Top:
					DrawForTop( g );
					break;
				}
			}
			finally
			{
				_IsDrawing = false;
			}
		}

		/// <summary>
		/// 描画(左の場合)
		/// </summary>
		protected void DrawForLeft( Graphics g )
		{
			// Each item is filled, bordered and labelled within its RectArea, in bitmap
			// coordinates.
			Pen bdrPen = new Pen( Color.DarkGray );

			//枠線描画
			foreach ( LinkPanelItem item in _Items )
			{
				Rectangle rect = item.RectArea;

				//グラフィック描画
				g.FillRectangle( item.BackBrush, rect );

				//枠をひく
				g.DrawRectangle( bdrPen, rect );

				g.DrawString( item.TextForDraw, item.Font, item.TextBrush, rect, item.StrFormat );
			}


			bdrPen.Dispose();
		}

		/// <summary>
		/// 描画(上の場合)
		/// </summary>
		protected void DrawForTop( Graphics g )
		{
			// Same per-item drawing as the Left case.
			Pen bdrPen = new Pen( Color.DarkGray );

			//枠線描画
			foreach ( LinkPanelItem item in _Items )
			{
				Rectangle rect = item.RectArea;

				//グラフィック描画
				g.FillRectangle( item.BackBrush, rect );

				//枠をひく
				g.DrawRectangle( bdrPen, rect );

				g.DrawString( item.TextForDraw, item.Font, item.TextBrush, rect, item.StrFormat );
			}

			bdrPen.Dispose();
		}


		/// <summary>
		/// マウス移動イベントハンドラ
		/// </summary>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			base.OnMouseMove( e );

			if ( _MainPanel == null ) return;

			int px = e.X;
			int py = e.Y;



			switch ( LinkPanelMode )
			{
			case EnumLinkPanelMode.Left:
				// Subtracting the non-positive scroll offset turns client coordinates into bitmap
				// coordinates. For example, y = 10 with an offset of -120 tests bitmap y = 130.
				py -= ( _MainPanel.AutoScrollPosition.Y );
				break;

			case EnumLinkPanelMode.Top:
				px -= ( _MainPanel.AutoScrollPosition.X );
				break;
			}


			//マウスが乗っていたかのチェック
			List<bool> onItemStateBefore = new List<bool>();

			foreach ( LinkPanelItem item in _Items )
			{
				onItemStateBefore.Add( item.IsMouseOn );
			}

			//初期化
			foreach ( LinkPanelItem item in _Items )
			{
				item.IsMouseOn = false;
				// Every move also clears IsMouseDown, so a pressed highlight lasts only until the
				// pointer moves.
				item.IsMouseDown = false;
			}

			bool isOneOn = false;
			LinkPanelItem selectItem = null;

			foreach ( LinkPanelItem item in _Items )
			{
				if ( !item.IsEnabled ) continue;

				Rectangle fieldArea;
				if ( _IsItemTextSelect ) fieldArea = item.TextArea;
				else fieldArea = item.RectArea;

				// The first enabled item containing the point wins; both edges are inclusive.
				if ( fieldArea.X <= px && px <= fieldArea.Right
					&& fieldArea.Y <= py && py <= fieldArea.Bottom )
				{
					isOneOn = true;
					selectItem = item;
					item.IsMouseOn = true;
					break;
				}
			}

			//カーソル変更
			if ( isOneOn ) Cursor = Cursors.Hand;
			else Cursor = Cursors.Default;

			//何かあったら更新する
			bool isUpdate = false;

			for ( int i = 0; i < _Items.Count; i++ )
			{
				// Matching by index relies on the list not changing since the snapshot.
				if ( onItemStateBefore[i] != _Items[i].IsMouseOn )
				{
					isUpdate = true;
					break;
				}
			}

			if ( isUpdate )
			{
				// Refresh repaints synchronously from the bitmap before the highlight is drawn
				// over it; in the reverse order the repaint would erase the highlight.
				Refresh();
				ViewMouseOn( selectItem );
			}


		}

		/// <summary>
		/// 指定項目にマウスがのっている場合の表示
		/// </summary>
		protected void ViewMouseOn( LinkPanelItem item )
		{
			// Paints directly on the window rather than into the bitmap, so the next paint removes
			// it unless View repaints it for a pressed item.
			if ( item == null ) return;

			using ( Graphics g = Graphics.FromHwnd( Handle ) )
			{
				Pen bdrPen = new Pen( Color.DarkGray );
				Brush brush = new SolidBrush( Color.FromArgb( 220, 250, 255 ) );

				Rectangle rect = item.RectArea;
				// The rectangle is shifted by the scroll offset from bitmap coordinates back into
				// client coordinates.
				Point scrPos = _MainPanel.AutoScrollPosition;

				switch ( LinkPanelMode )
				{
				case EnumLinkPanelMode.Left:
					rect.Y += scrPos.Y;
					break;

				case EnumLinkPanelMode.Top:
					rect.X += scrPos.X;
					break;
				}


				//グラフィック描画
				g.FillRectangle( brush, rect );

				//枠をひく
				g.DrawRectangle( bdrPen, rect );

				g.DrawString( item.TextForDraw, item.Font, item.TextBrush, rect, item.StrFormat );

				bdrPen.Dispose();
			}
		}

		/// <summary>
		/// マウスのダウンイベントハンドラ
		/// </summary>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );

			if ( _MainPanel == null ) return;

			int px = e.X;
			int py = e.Y;

			switch ( LinkPanelMode )
			{
			case EnumLinkPanelMode.Left:
				// Same client-to-bitmap conversion as OnMouseMove.
				py -= ( _MainPanel.AutoScrollPosition.Y );
				break;

			case EnumLinkPanelMode.Top:
				px -= ( _MainPanel.AutoScrollPosition.X );
				break;
			}


			//有効なもの以外は選択できない
			foreach ( LinkPanelItem item in _Items )
			{
				if ( !item.IsEnabled ) continue;

				Rectangle fieldArea;
				if ( _IsItemTextSelect ) fieldArea = item.TextArea;
				else fieldArea = item.RectArea;

				if ( fieldArea.X <= px && px <= fieldArea.Right
					&& fieldArea.Y <= py && py <= fieldArea.Bottom )
				{

					// The item is marked pressed only when a handler is subscribed, and it is
					// marked before the handler runs. In either case the first hit ends the
					// search.
					if ( this.MouseDownOnItem != null )
					{
						LinkPanelEventArgs lpArgs = new LinkPanelEventArgs();
						lpArgs.Item = item;

						//選択にする
						item.IsMouseDown = true;

						this.MouseDownOnItem.Invoke( this, lpArgs );
					}
					return;
				}
			}
		}

		/// <summary>
		/// マウスのリーブイベントハンドラ
		/// </summary>
		protected override void OnMouseLeave( EventArgs e )
		{
			base.OnMouseLeave( e );

			// Hover is cleared on leave, but pressed state is kept.
			Cursor = Cursors.Default;

			foreach ( LinkPanelItem item in _Items )
			{
				item.IsMouseOn = false;
			}
			Refresh();
		}

		[Description( "指定した構成要素一つを選択状態にします(一時的な)" )]
		public void SelectItem_One( LinkPanelItem item )
		{
			// The mark is temporary, since the next mouse move clears IsMouseDown on every item.
			LinkPanelCom.ClearSelectedLinkPanelItems( _Items );
			item.IsMouseDown = true;
			Refresh();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}



	/// <summary>
	/// Selects which edge of the main panel the strip follows: Left tracks vertical scrolling and
	/// Top tracks horizontal scrolling.
	/// </summary>
	[Description( "連動するパネルのモード(メインパネルにどのように指定されているか)" )]
	public enum EnumLinkPanelMode
	{
		[Description( "未指定" )]
		Non = 0,

		[Description( "左のパネル" )]
		Left = 1,

		[Description( "右のパネル" )]
		Top = 2,
	}
}
