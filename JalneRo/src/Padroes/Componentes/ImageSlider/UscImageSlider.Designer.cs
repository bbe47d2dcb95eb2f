namespace JalneRo.Padroes.Componentes.ImageSlider
{
    partial class UscImageSlider
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.ContextButton ctxButtonPrincipal = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UscImageSlider));
            this.galleryControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient3 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.btnRemover = new FenvoVex.Componentes.ButtonDefault();
            this.btnAlterar = new FenvoVex.Componentes.ButtonDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.imageSlider = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl)).BeginInit();
            this.galleryControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // galleryControl
            // 
            this.galleryControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.galleryControl.Controls.Add(this.galleryControlClient1);
            // 
            // 
            // 
            this.galleryControl.Gallery.AutoFitColumns = false;
            this.galleryControl.Gallery.ColumnCount = 1;
            galleryItemGroup1.Caption = "Group";
            this.galleryControl.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryControl.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl.Gallery.ScrollSpeed = 2F;
            this.galleryControl.Gallery.ShowGroupCaption = false;
            this.galleryControl.Location = new System.Drawing.Point(200, 0);
            this.galleryControl.Name = "galleryControl";
            this.galleryControl.Size = new System.Drawing.Size(99, 114);
            this.galleryControl.TabIndex = 5;
            this.galleryControl.Text = "galleryControl";
            // 
            // galleryControlClient3
            // 
            this.galleryControlClient3.GalleryControl = null;
            this.galleryControlClient3.Location = new System.Drawing.Point(0, 0);
            this.galleryControlClient3.Size = new System.Drawing.Size(0, 0);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(78, 110);
            // 
            // galleryControlClient2
            // 
            this.galleryControlClient2.GalleryControl = null;
            this.galleryControlClient2.Location = new System.Drawing.Point(0, 0);
            this.galleryControlClient2.Size = new System.Drawing.Size(0, 0);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.AutoState_User = false;
            this.btnRemover.Enabled = false;
            this.btnRemover.EnabledAnteriorBusca = false;
            this.btnRemover.Image = global::JalneRo.Properties.Resources.delete;
            this.btnRemover.Location = new System.Drawing.Point(269, 118);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(31, 24);
            this.btnRemover.TabIndex = 8;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.RemoverImagem_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterar.AutoState_User = false;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.EnabledAnteriorBusca = false;
            this.btnAlterar.Image = global::JalneRo.Properties.Resources.edit_16;
            this.btnAlterar.Location = new System.Drawing.Point(234, 118);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(31, 24);
            this.btnAlterar.TabIndex = 7;
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.AlterarImagem_Click);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = false;
            this.btnInserir.Enabled = false;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Image = global::JalneRo.Properties.Resources.add;
            this.btnInserir.Location = new System.Drawing.Point(199, 118);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(31, 24);
            this.btnInserir.TabIndex = 6;
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.InserirImagem_Click);
            // 
            // imageSlider
            // 
            this.imageSlider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageSlider.AnimationTime = 300;
            this.imageSlider.ContextButtonOptions.DisabledStateOpacity = 1F;
            this.imageSlider.ContextButtonOptions.HoverStateOpacity = 0.8F;
            this.imageSlider.ContextButtonOptions.NormalStateOpacity = 0.5F;
            this.imageSlider.ContextButtonOptions.TopPanelColor = System.Drawing.Color.Transparent;
            this.imageSlider.ContextButtons.Add(ctxButtonPrincipal);
            // 
            // ctxButtonPrincipal
            // 
            ctxButtonPrincipal.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.BottomLeft;
            ctxButtonPrincipal.Id = new System.Guid("a66b7b89-2ca9-4a70-a65f-5a848188a453");
            ctxButtonPrincipal.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ctxButtonPrincipal.Name = "ctxButtonPrincipal";
            ctxButtonPrincipal.Padding = new System.Windows.Forms.Padding(4);
            ctxButtonPrincipal.ToolTip = "Imagem principal";
            ctxButtonPrincipal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ctxButtonPrincipal.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            this.imageSlider.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.imageSlider.Location = new System.Drawing.Point(0, 0);
            this.imageSlider.Name = "imageSlider";
            this.imageSlider.Size = new System.Drawing.Size(194, 141);
            this.imageSlider.TabIndex = 4;
            this.imageSlider.Text = "imageSlider";
            this.imageSlider.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.imageSlider_ContextButtonClick);
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.Caption = "Carregando ...";
            this.progressPanel.Location = new System.Drawing.Point(24, 59);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.ShowDescription = false;
            this.progressPanel.Size = new System.Drawing.Size(145, 23);
            this.progressPanel.TabIndex = 9;
            this.progressPanel.Text = "Carregando ...";
            this.progressPanel.Visible = false;
            // 
            // UscImageSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnInserir);
            this.Controls.Add(this.galleryControl);
            this.Controls.Add(this.imageSlider);
            this.Name = "UscImageSlider";
            this.Size = new System.Drawing.Size(299, 141);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl)).EndInit();
            this.galleryControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        public FenvoVex.Componentes.ButtonDefault btnRemover;
        public FenvoVex.Componentes.ButtonDefault btnAlterar;
        public FenvoVex.Componentes.ButtonDefault btnInserir;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient3;

    }
}
