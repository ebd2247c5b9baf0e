namespace MEMO2014Client {
    partial class frm点検入力 {
        private void InitializeComponentPart14() {
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty2 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty3 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty4 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty5 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty6 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty7 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.memoLabel185.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel185.Name = "memoLabel185";
            this.memoLabel185.Size = new System.Drawing.Size(54, 23);
            this.memoLabel185.TabIndex = 328;
            this.memoLabel185.Text = "B";
            this.memoLabel185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel184
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = null;
            baseCommonProperty1.Condition = 0;
            baseCommonProperty1.CStyle = styleTitleC;
            baseCommonProperty1.FieldID = "";
            baseCommonProperty1.FieldType = 0;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = true;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "";
            this.memoLabel184.AccCommonProperty = baseCommonProperty1;
            this.memoLabel184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel184.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel184.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel184.IsDirectViewValue = true;
            this.memoLabel184.Location = new System.Drawing.Point(174, 47);
            this.memoLabel184.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel184.Name = "memoLabel184";
            this.memoLabel184.Size = new System.Drawing.Size(54, 23);
            this.memoLabel184.TabIndex = 327;
            this.memoLabel184.Text = "A";
            this.memoLabel184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel183
            // 
            baseCommonProperty2.Category = 0;
            baseCommonProperty2.CData = null;
            baseCommonProperty2.Condition = 0;
            baseCommonProperty2.CStyle = styleTitleC;
            baseCommonProperty2.FieldID = "";
            baseCommonProperty2.FieldType = 0;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = true;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "";
            baseCommonProperty2.TableID = "";
            this.memoLabel183.AccCommonProperty = baseCommonProperty2;
            this.memoLabel183.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel183.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel183.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel183.IsDirectViewValue = true;
            this.memoLabel183.Location = new System.Drawing.Point(174, 24);
            this.memoLabel183.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel183.Name = "memoLabel183";
            this.memoLabel183.Size = new System.Drawing.Size(216, 23);
            this.memoLabel183.TabIndex = 326;
            this.memoLabel183.Text = "その他";
            this.memoLabel183.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel182
            // 
            baseCommonProperty3.Category = 0;
            baseCommonProperty3.CData = null;
            baseCommonProperty3.Condition = 0;
            baseCommonProperty3.CStyle = styleTitleC;
            baseCommonProperty3.FieldID = "";
            baseCommonProperty3.FieldType = 0;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = true;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "";
            this.memoLabel182.AccCommonProperty = baseCommonProperty3;
            this.memoLabel182.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel182.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel182.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel182.IsDirectViewValue = true;
            this.memoLabel182.Location = new System.Drawing.Point(120, 0);
            this.memoLabel182.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel182.Name = "memoLabel182";
            this.memoLabel182.Size = new System.Drawing.Size(1100, 24);
            this.memoLabel182.TabIndex = 325;
            this.memoLabel182.Text = "確認項目";
            this.memoLabel182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel181
            // 
            baseCommonProperty4.Category = 0;
            baseCommonProperty4.CData = null;
            baseCommonProperty4.Condition = 0;
            baseCommonProperty4.CStyle = styleTitleC;
            baseCommonProperty4.FieldID = "";
            baseCommonProperty4.FieldType = 0;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = true;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "";
            baseCommonProperty4.TableID = "";
            this.memoLabel181.AccCommonProperty = baseCommonProperty4;
            this.memoLabel181.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel181.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel181.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel181.IsDirectViewValue = true;
            this.memoLabel181.Location = new System.Drawing.Point(120, 24);
            this.memoLabel181.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel181.Name = "memoLabel181";
            this.memoLabel181.Size = new System.Drawing.Size(54, 46);
            this.memoLabel181.TabIndex = 270;
            this.memoLabel181.Text = "回数";
            this.memoLabel181.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel180
            // 
            baseCommonProperty5.Category = 0;
            baseCommonProperty5.CData = null;
            baseCommonProperty5.Condition = 0;
            baseCommonProperty5.CStyle = styleTitleC;
            baseCommonProperty5.FieldID = "";
            baseCommonProperty5.FieldType = 0;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = true;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "";
            this.memoLabel180.AccCommonProperty = baseCommonProperty5;
            this.memoLabel180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel180.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel180.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel180.IsDirectViewValue = true;
            this.memoLabel180.Location = new System.Drawing.Point(0, 0);
            this.memoLabel180.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel180.Name = "memoLabel180";
            this.memoLabel180.Size = new System.Drawing.Size(120, 70);
            this.memoLabel180.TabIndex = 269;
            this.memoLabel180.Text = "点検部位";
            this.memoLabel180.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(173, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "※1 使用されている場合にのみ記入";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1119, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(1006, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "適用";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // memoLabel179
            // 
            baseCommonProperty6.Category = 0;
            baseCommonProperty6.CData = null;
            baseCommonProperty6.Condition = 0;
            baseCommonProperty6.CStyle = styleTitle;
            baseCommonProperty6.FieldID = "";
            baseCommonProperty6.FieldType = 0;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = true;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "";
            baseCommonProperty6.TableID = "";
            this.memoLabel179.AccCommonProperty = baseCommonProperty6;
            this.memoLabel179.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memoLabel179.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel179.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.memoLabel179.IsDirectViewValue = true;
            this.memoLabel179.Location = new System.Drawing.Point(0, 505);
            this.memoLabel179.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel179.Name = "memoLabel179";
            this.memoLabel179.Size = new System.Drawing.Size(385, 21);
            this.memoLabel179.TabIndex = 3;
            this.memoLabel179.Text = "板厚測定結果(設置後20年以上経過したもののみ対象)";
            this.memoLabel179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memoLabel1
            // 
            baseCommonProperty7.Category = 0;
            baseCommonProperty7.CData = null;
            baseCommonProperty7.Condition = 0;
            baseCommonProperty7.CStyle = styleTitle;
            baseCommonProperty7.FieldID = "";
            baseCommonProperty7.FieldType = 0;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = true;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "";
            this.memoLabel1.AccCommonProperty = baseCommonProperty7;
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.memoLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(0, 7);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(174, 21);
            this.memoLabel1.TabIndex = 1;
            this.memoLabel1.Text = "目視・打音点検結果";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm点検入力
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1227, 714);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memoLabel179);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.memoLabel1);
            this.Controls.Add(this.panel1);
            this.Name = "frm点検入力";
            this.Text = "点検入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm点検入力_FormClosing);
            this.Load += new System.EventHandler(this.frm点検入力_Load);
            this.Shown += new System.EventHandler(this.frm点検入力_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
