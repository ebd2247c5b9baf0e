/*
 * Provides a DataGridView button column whose cells draw the column's DefaultPicture centred over
 * the normal button. The column fixes its cell template to DataGridViewImageButtonCell and rejects
 * any other cell type. Each cell reads the image from its owning column at paint time, so changing
 * DefaultPicture and invalidating the column is enough to update every row.
 */
using System;
using System.Linq;
using MEMO2014.Dapper.Entities;
using System.Windows.Forms;
using System.Drawing;

namespace MemoLibrary_OBLELOR.Controls
{
    public class DataGridViewImageButtonColumn : DataGridViewButtonColumn
    {
        protected Image _DefaultPicture;

        /// <summary>
        /// デフォルトボタン画像を取得または設定します
        /// </summary>
        [System.ComponentModel.Category("初期値")]
        [System.ComponentModel.Description("デフォルトの画像")]
        public Image DefaultPicture
        {
            get { return _DefaultPicture; }
            set
            {
                _DefaultPicture = value;
                // A column not yet added to a grid has nothing to repaint; once it is attached,
                // invalidating the column redraws every cell with the new image.
                if (this.DataGridView != null)
                {
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        public DataGridViewImageButtonColumn()
        {
            // Every cell created for this column is copied from this template, which makes the
            // image drawing apply to all rows.
            this.CellTemplate = new DataGridViewImageButtonCell();
        }

        ~DataGridViewImageButtonColumn()
        {

        }

        /// <summary>
        /// このオブジェクトの完全なコピー。
        /// </summary>
        public override object Clone()
        {
            DataGridViewImageButtonColumn result = (DataGridViewImageButtonColumn)base.Clone();

            // The base copy does not carry this custom property, so it is assigned here; the clone
            // shares the same Image instance rather than a copy of it.
            result.DefaultPicture = DefaultPicture;

            return result;
        }

        /// <summary>
        /// An existing DataGridViewCellStyle to copy when creating a new cell.
        /// </summary>
        public override DataGridViewCellStyle DefaultCellStyle
        {
            get
            {
                return base.DefaultCellStyle;
            }
            set
            {
                base.DefaultCellStyle = value;
            }
        }

        //　以下のCellTemplateプロパティが必要である。
        //　しかし、プロパティグリッドから変更できないのはちょっと不効率。
        //　このプロパティに設定できるのは、型DataGridViewImageButtonCellのオブジェクトである。
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // A null value also fails this check and throws, so the template can never be
                // cleared.
                if (!(value is DataGridViewImageButtonCell))
                {
                    throw new InvalidCastException(
                        "DataGridViewImageButtonCellオブジェクトを指定してください。");

                }
                base.CellTemplate = value;
            }
        }
    }

    public class DataGridViewImageButtonCell : DataGridViewButtonCell
    {

        public DataGridViewImageButtonCell()
        {

        }

        /// <summary>
        /// このオブジェクトの完全のコピーを返す。
        /// </summary>
        public override object Clone()
        {
            return (DataGridViewImageButtonCell)base.Clone();
        }

        //　Paintメソッドの上書き。基底クラスで描画した後、列のデフォルト画像をセルの中央に描画する。
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {

            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                        errorText, cellStyle, advancedBorderStyle, paintParts);

            // Cells that are not shown on screen get only the base button painting.
            if (!elementState.HasFlag(DataGridViewElementStates.Displayed))
            {
                return;
            }

            // Keeps the image inside the cell, so a picture larger than the cell is cut off
            // instead of covering its neighbours; the clip is reset after drawing.
            graphics.SetClip(cellBounds);

            if (OwningColumn != null)
            {
                // Assumes the owning column is a DataGridViewImageButtonColumn; in any other
                // column type this cast throws InvalidCastException.
                Image InputImage = ((DataGridViewImageButtonColumn)OwningColumn).DefaultPicture;
                if (InputImage != null)
                {
                    // Centres the image, rounding halves away from zero: X 10, width 100 and image
                    // width 17 give 10 + 41.5 = 51.5, so the image is drawn at 52.
                    int x = Convert.ToInt32(Math.Round(
                        (cellBounds.X + (cellBounds.Width - InputImage.Width) / 2.0), MidpointRounding.AwayFromZero));
                    // Subtracting 0.5 places the image half a pixel higher, so an odd spare pixel
                    // ends up below it: Y 20, height 23 and image height 16 give 20 + 3.5 - 0.5 =
                    // 23, where plain centring would round 23.5 to 24.
                    int y = Convert.ToInt32(Math.Round(
                        (cellBounds.Y + (cellBounds.Height - InputImage.Height) / 2.0 - 0.5), MidpointRounding.AwayFromZero));
                    graphics.DrawImage(InputImage, x, y);
                }
            }

            graphics.ResetClip();

        }

    }

}
