namespace ErrataParser
{
    partial class ErrataParserForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrataParserForm));
            this.errataDisplayer = new System.Windows.Forms.TextBox();
            this.filterGroup = new System.Windows.Forms.GroupBox();
            this.toPageNum = new System.Windows.Forms.NumericUpDown();
            this.errataListsToIncludeLabel = new System.Windows.Forms.Label();
            this.toPageLabel = new System.Windows.Forms.Label();
            this.errorTypesToIncludeLabel = new System.Windows.Forms.Label();
            this.errorExtentsToInclude = new System.Windows.Forms.CheckedListBox();
            this.fromPageLabel = new System.Windows.Forms.Label();
            this.errorTypesToInclude = new System.Windows.Forms.CheckedListBox();
            this.fromPageNum = new System.Windows.Forms.NumericUpDown();
            this.displayErrata = new System.Windows.Forms.Button();
            this.sortBy = new System.Windows.Forms.ComboBox();
            this.sortByGroup = new System.Windows.Forms.GroupBox();
            this.displayingCounter = new System.Windows.Forms.TextBox();
            this.saveErrataButton = new System.Windows.Forms.Button();
            this.sendToClipboardButton = new System.Windows.Forms.Button();
            this.saveErrataDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toPageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromPageNum)).BeginInit();
            this.sortByGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // errataDisplayer
            // 
            this.errataDisplayer.Dock = System.Windows.Forms.DockStyle.Left;
            this.errataDisplayer.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errataDisplayer.Location = new System.Drawing.Point(0, 0);
            this.errataDisplayer.Multiline = true;
            this.errataDisplayer.Name = "errataDisplayer";
            this.errataDisplayer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.errataDisplayer.Size = new System.Drawing.Size(536, 547);
            this.errataDisplayer.TabIndex = 0;
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.toPageNum);
            this.filterGroup.Controls.Add(this.errataListsToIncludeLabel);
            this.filterGroup.Controls.Add(this.toPageLabel);
            this.filterGroup.Controls.Add(this.errorTypesToIncludeLabel);
            this.filterGroup.Controls.Add(this.errorExtentsToInclude);
            this.filterGroup.Controls.Add(this.fromPageLabel);
            this.filterGroup.Controls.Add(this.errorTypesToInclude);
            this.filterGroup.Controls.Add(this.fromPageNum);
            this.filterGroup.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterGroup.Location = new System.Drawing.Point(542, 12);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new System.Drawing.Size(222, 287);
            this.filterGroup.TabIndex = 1;
            this.filterGroup.TabStop = false;
            this.filterGroup.Text = "Filter Errata";
            // 
            // toPageNum
            // 
            this.toPageNum.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toPageNum.Location = new System.Drawing.Point(167, 256);
            this.toPageNum.Maximum = new decimal(new int[] { 738, 0, 0, 0 });
            this.toPageNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.toPageNum.Name = "toPageNum";
            this.toPageNum.Size = new System.Drawing.Size(47, 21);
            this.toPageNum.TabIndex = 7;
            this.toPageNum.Value = new decimal(new int[] { 738, 0, 0, 0 });
            // 
            // errataListsToIncludeLabel
            // 
            this.errataListsToIncludeLabel.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errataListsToIncludeLabel.Location = new System.Drawing.Point(6, 150);
            this.errataListsToIncludeLabel.Name = "errataListsToIncludeLabel";
            this.errataListsToIncludeLabel.Size = new System.Drawing.Size(210, 20);
            this.errataListsToIncludeLabel.TabIndex = 5;
            this.errataListsToIncludeLabel.Text = "Errata Lists To Include";
            this.errataListsToIncludeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toPageLabel
            // 
            this.toPageLabel.AutoSize = true;
            this.toPageLabel.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toPageLabel.Location = new System.Drawing.Point(141, 258);
            this.toPageLabel.Name = "toPageLabel";
            this.toPageLabel.Size = new System.Drawing.Size(20, 14);
            this.toPageLabel.TabIndex = 9;
            this.toPageLabel.Text = "to";
            // 
            // errorTypesToIncludeLabel
            // 
            this.errorTypesToIncludeLabel.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorTypesToIncludeLabel.Location = new System.Drawing.Point(6, 26);
            this.errorTypesToIncludeLabel.Name = "errorTypesToIncludeLabel";
            this.errorTypesToIncludeLabel.Size = new System.Drawing.Size(210, 20);
            this.errorTypesToIncludeLabel.TabIndex = 4;
            this.errorTypesToIncludeLabel.Text = "Error Types To Include";
            this.errorTypesToIncludeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // errorExtentsToInclude
            // 
            this.errorExtentsToInclude.BackColor = System.Drawing.SystemColors.Control;
            this.errorExtentsToInclude.CheckOnClick = true;
            this.errorExtentsToInclude.Font = new System.Drawing.Font("Bitstream Vera Sans", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorExtentsToInclude.FormattingEnabled = true;
            this.errorExtentsToInclude.Location = new System.Drawing.Point(6, 173);
            this.errorExtentsToInclude.Name = "errorExtentsToInclude";
            this.errorExtentsToInclude.Size = new System.Drawing.Size(210, 56);
            this.errorExtentsToInclude.TabIndex = 3;
            // 
            // fromPageLabel
            // 
            this.fromPageLabel.AutoSize = true;
            this.fromPageLabel.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromPageLabel.Location = new System.Drawing.Point(6, 258);
            this.fromPageLabel.Name = "fromPageLabel";
            this.fromPageLabel.Size = new System.Drawing.Size(74, 14);
            this.fromPageLabel.TabIndex = 8;
            this.fromPageLabel.Text = "From page";
            // 
            // errorTypesToInclude
            // 
            this.errorTypesToInclude.BackColor = System.Drawing.SystemColors.Control;
            this.errorTypesToInclude.CheckOnClick = true;
            this.errorTypesToInclude.Font = new System.Drawing.Font("Bitstream Vera Sans", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorTypesToInclude.FormattingEnabled = true;
            this.errorTypesToInclude.Location = new System.Drawing.Point(6, 49);
            this.errorTypesToInclude.Name = "errorTypesToInclude";
            this.errorTypesToInclude.Size = new System.Drawing.Size(210, 69);
            this.errorTypesToInclude.TabIndex = 2;
            // 
            // fromPageNum
            // 
            this.fromPageNum.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromPageNum.Location = new System.Drawing.Point(86, 256);
            this.fromPageNum.Maximum = new decimal(new int[] { 738, 0, 0, 0 });
            this.fromPageNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.fromPageNum.Name = "fromPageNum";
            this.fromPageNum.Size = new System.Drawing.Size(47, 21);
            this.fromPageNum.TabIndex = 6;
            this.fromPageNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // displayErrata
            // 
            this.displayErrata.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displayErrata.Location = new System.Drawing.Point(542, 362);
            this.displayErrata.Name = "displayErrata";
            this.displayErrata.Size = new System.Drawing.Size(222, 23);
            this.displayErrata.TabIndex = 3;
            this.displayErrata.Text = "Display Matching Errata";
            this.displayErrata.UseVisualStyleBackColor = true;
            this.displayErrata.Click += new System.EventHandler(this.displayErrata_Click);
            // 
            // sortBy
            // 
            this.sortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortBy.Font = new System.Drawing.Font("Bitstream Vera Sans", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortBy.FormattingEnabled = true;
            this.sortBy.Items.AddRange(new object[] {
            "Page number first, and then priority",
            "Priority first, and then page number"});
            this.sortBy.Location = new System.Drawing.Point(6, 19);
            this.sortBy.Name = "sortBy";
            this.sortBy.Size = new System.Drawing.Size(210, 18);
            this.sortBy.TabIndex = 4;
            // 
            // sortByGroup
            // 
            this.sortByGroup.Controls.Add(this.sortBy);
            this.sortByGroup.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortByGroup.Location = new System.Drawing.Point(542, 305);
            this.sortByGroup.Name = "sortByGroup";
            this.sortByGroup.Size = new System.Drawing.Size(222, 51);
            this.sortByGroup.TabIndex = 5;
            this.sortByGroup.TabStop = false;
            this.sortByGroup.Text = "Sort By";
            // 
            // displayingCounter
            // 
            this.displayingCounter.BackColor = System.Drawing.SystemColors.Info;
            this.displayingCounter.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F);
            this.displayingCounter.Location = new System.Drawing.Point(542, 391);
            this.displayingCounter.Name = "displayingCounter";
            this.displayingCounter.ReadOnly = true;
            this.displayingCounter.Size = new System.Drawing.Size(222, 21);
            this.displayingCounter.TabIndex = 5;
            this.displayingCounter.Text = "Currently displaying 0 errors.";
            // 
            // saveErrataButton
            // 
            this.saveErrataButton.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveErrataButton.Location = new System.Drawing.Point(542, 487);
            this.saveErrataButton.Name = "saveErrataButton";
            this.saveErrataButton.Size = new System.Drawing.Size(222, 23);
            this.saveErrataButton.TabIndex = 6;
            this.saveErrataButton.Text = "Save Displayed Errata To...";
            this.saveErrataButton.UseVisualStyleBackColor = true;
            this.saveErrataButton.Click += new System.EventHandler(this.saveErrataButton_Click);
            // 
            // sendToClipboardButton
            // 
            this.sendToClipboardButton.Font = new System.Drawing.Font("Bitstream Vera Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendToClipboardButton.Location = new System.Drawing.Point(542, 516);
            this.sendToClipboardButton.Name = "sendToClipboardButton";
            this.sendToClipboardButton.Size = new System.Drawing.Size(222, 23);
            this.sendToClipboardButton.TabIndex = 7;
            this.sendToClipboardButton.Text = "Send Errata to Clipboard";
            this.sendToClipboardButton.UseVisualStyleBackColor = true;
            this.sendToClipboardButton.Click += new System.EventHandler(this.sendToClipboardButton_Click);
            // 
            // saveErrataDialog
            // 
            this.saveErrataDialog.DefaultExt = "txt";
            this.saveErrataDialog.FileName = "Head First C# errata.txt";
            this.saveErrataDialog.Filter = "Text Files|*.txt|All files|*.*";
            this.saveErrataDialog.Title = "Save the filtered errata to . . .";
            // 
            // ErrataParserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 547);
            this.Controls.Add(this.sendToClipboardButton);
            this.Controls.Add(this.saveErrataButton);
            this.Controls.Add(this.displayingCounter);
            this.Controls.Add(this.sortByGroup);
            this.Controls.Add(this.displayErrata);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.errataDisplayer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ErrataParserForm";
            this.Text = "Head First C# Errata Parser/Displayer";
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toPageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromPageNum)).EndInit();
            this.sortByGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox errataDisplayer;
        private System.Windows.Forms.GroupBox filterGroup;
        private System.Windows.Forms.CheckedListBox errorTypesToInclude;
        private System.Windows.Forms.Button displayErrata;
        private System.Windows.Forms.Label errataListsToIncludeLabel;
        private System.Windows.Forms.Label errorTypesToIncludeLabel;
        private System.Windows.Forms.CheckedListBox errorExtentsToInclude;
        private System.Windows.Forms.NumericUpDown fromPageNum;
        private System.Windows.Forms.Label fromPageLabel;
        private System.Windows.Forms.NumericUpDown toPageNum;
        private System.Windows.Forms.Label toPageLabel;
        private System.Windows.Forms.ComboBox sortBy;
        private System.Windows.Forms.GroupBox sortByGroup;
        private System.Windows.Forms.TextBox displayingCounter;
        private System.Windows.Forms.Button saveErrataButton;
        private System.Windows.Forms.Button sendToClipboardButton;
        private System.Windows.Forms.SaveFileDialog saveErrataDialog;
    }
}
