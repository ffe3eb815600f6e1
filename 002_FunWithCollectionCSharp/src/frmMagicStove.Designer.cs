namespace FunWithCollectionCSharp
{
    partial class frmMagicStove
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxCookedMeals = new System.Windows.Forms.GroupBox();
            this.dgvCookedMeals = new System.Windows.Forms.DataGridView();
            this.bndMeals = new System.Windows.Forms.BindingSource(this.components);
            this.gbxStove = new System.Windows.Forms.GroupBox();
            this.dgvMagicStove = new System.Windows.Forms.DataGridView();
            this.colIngredientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIngredientAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cbxIngredients = new System.Windows.Forms.ComboBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.colMealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMealCalories = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxCookedMeals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCookedMeals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndMeals)).BeginInit();
            this.gbxStove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMagicStove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxCookedMeals
            // 
            this.gbxCookedMeals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCookedMeals.Controls.Add(this.dgvCookedMeals);
            this.gbxCookedMeals.Location = new System.Drawing.Point(15, 344);
            this.gbxCookedMeals.Name = "gbxCookedMeals";
            this.gbxCookedMeals.Size = new System.Drawing.Size(486, 211);
            this.gbxCookedMeals.TabIndex = 12;
            this.gbxCookedMeals.TabStop = false;
            this.gbxCookedMeals.Text = "Cooked meals";
            // 
            // dgvCookedMeals
            // 
            this.dgvCookedMeals.AllowUserToAddRows = false;
            this.dgvCookedMeals.AllowUserToDeleteRows = false;
            this.dgvCookedMeals.AutoGenerateColumns = false;
            this.dgvCookedMeals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCookedMeals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMealName,
            this.colMealCalories});
            this.dgvCookedMeals.DataSource = this.bndMeals;
            this.dgvCookedMeals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCookedMeals.Location = new System.Drawing.Point(3, 16);
            this.dgvCookedMeals.Name = "dgvCookedMeals";
            this.dgvCookedMeals.ReadOnly = true;
            this.dgvCookedMeals.Size = new System.Drawing.Size(480, 192);
            this.dgvCookedMeals.TabIndex = 0;
            // 
            // bndMeals
            // 
            this.bndMeals.DataSource = typeof(MagicStove.IMeal);
            // 
            // gbxStove
            // 
            this.gbxStove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxStove.Controls.Add(this.dgvMagicStove);
            this.gbxStove.Location = new System.Drawing.Point(12, 94);
            this.gbxStove.Name = "gbxStove";
            this.gbxStove.Size = new System.Drawing.Size(489, 244);
            this.gbxStove.TabIndex = 11;
            this.gbxStove.TabStop = false;
            this.gbxStove.Text = "Magic stove";
            // 
            // dgvMagicStove
            // 
            this.dgvMagicStove.AllowUserToAddRows = false;
            this.dgvMagicStove.AllowUserToDeleteRows = false;
            this.dgvMagicStove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMagicStove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIngredientName,
            this.colIngredientAmount});
            this.dgvMagicStove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMagicStove.Location = new System.Drawing.Point(3, 16);
            this.dgvMagicStove.Name = "dgvMagicStove";
            this.dgvMagicStove.ReadOnly = true;
            this.dgvMagicStove.Size = new System.Drawing.Size(483, 225);
            this.dgvMagicStove.TabIndex = 0;
            // 
            // colIngredientName
            // 
            this.colIngredientName.HeaderText = "Ingredient";
            this.colIngredientName.Name = "colIngredientName";
            this.colIngredientName.ReadOnly = true;
            this.colIngredientName.Width = 250;
            // 
            // colIngredientAmount
            // 
            this.colIngredientAmount.HeaderText = "Amount";
            this.colIngredientAmount.Name = "colIngredientAmount";
            this.colIngredientAmount.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 65);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(9, 42);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(46, 13);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.Text = "&Amount:";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(61, 39);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmount_Validating);
            // 
            // cbxIngredients
            // 
            this.cbxIngredients.FormattingEnabled = true;
            this.cbxIngredients.Location = new System.Drawing.Point(12, 12);
            this.cbxIngredients.Name = "cbxIngredients";
            this.cbxIngredients.Size = new System.Drawing.Size(149, 21);
            this.cbxIngredients.TabIndex = 7;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // colMealName
            // 
            this.colMealName.DataPropertyName = "Name";
            this.colMealName.HeaderText = "Name";
            this.colMealName.Name = "colMealName";
            this.colMealName.ReadOnly = true;
            this.colMealName.Width = 250;
            // 
            // colMealCalories
            // 
            this.colMealCalories.DataPropertyName = "Calories";
            this.colMealCalories.HeaderText = "Calories";
            this.colMealCalories.Name = "colMealCalories";
            this.colMealCalories.ReadOnly = true;
            // 
            // frmMagicStove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 567);
            this.Controls.Add(this.gbxCookedMeals);
            this.Controls.Add(this.gbxStove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cbxIngredients);
            this.MinimumSize = new System.Drawing.Size(465, 446);
            this.Name = "frmMagicStove";
            this.Text = "Magic Stove";
            this.Load += new System.EventHandler(this.frmMagicStove_Load);
            this.gbxCookedMeals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCookedMeals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndMeals)).EndInit();
            this.gbxStove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMagicStove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.GroupBox gbxCookedMeals;
        internal System.Windows.Forms.DataGridView dgvCookedMeals;
        private System.Windows.Forms.BindingSource bndMeals;
        internal System.Windows.Forms.GroupBox gbxStove;
        internal System.Windows.Forms.DataGridView dgvMagicStove;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colIngredientName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colIngredientAmount;
        internal System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Label lblAmount;
        internal System.Windows.Forms.TextBox txtAmount;
        internal System.Windows.Forms.ComboBox cbxIngredients;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealCalories;
    }
}
