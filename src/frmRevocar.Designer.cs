namespace elnevik
{
    partial class frmRevocar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRevocar));
            this.pnlRevocacion = new System.Windows.Forms.Panel();
            this.pbImagenProducto = new System.Windows.Forms.PictureBox();
            this.gbCliente = new System.Windows.Forms.GroupBox();
            this.tbSerieActual = new System.Windows.Forms.TextBox();
            this.lblSerieActual = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.pnlRevocacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).BeginInit();
            this.gbCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRevocacion
            // 
            this.pnlRevocacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRevocacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.pnlRevocacion.Controls.Add(this.pbImagenProducto);
            this.pnlRevocacion.Controls.Add(this.gbCliente);
            this.pnlRevocacion.Controls.Add(this.lblMensaje);
            this.pnlRevocacion.Controls.Add(this.btnContinuar);
            this.pnlRevocacion.Location = new System.Drawing.Point(2, 5);
            this.pnlRevocacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRevocacion.Name = "pnlRevocacion";
            this.pnlRevocacion.Size = new System.Drawing.Size(765, 243);
            this.pnlRevocacion.TabIndex = 45;
            // 
            // pbImagenProducto
            // 
            this.pbImagenProducto.Location = new System.Drawing.Point(531, 31);
            this.pbImagenProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbImagenProducto.Name = "pbImagenProducto";
            this.pbImagenProducto.Size = new System.Drawing.Size(221, 173);
            this.pbImagenProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImagenProducto.TabIndex = 59;
            this.pbImagenProducto.TabStop = false;
            // 
            // gbCliente
            // 
            this.gbCliente.Controls.Add(this.tbSerieActual);
            this.gbCliente.Controls.Add(this.lblSerieActual);
            this.gbCliente.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCliente.Location = new System.Drawing.Point(12, 23);
            this.gbCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbCliente.Name = "gbCliente";
            this.gbCliente.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbCliente.Size = new System.Drawing.Size(509, 133);
            this.gbCliente.TabIndex = 58;
            this.gbCliente.TabStop = false;
            this.gbCliente.Text = "Revocación de serie";
            // 
            // tbSerieActual
            // 
            this.tbSerieActual.Location = new System.Drawing.Point(162, 49);
            this.tbSerieActual.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSerieActual.Name = "tbSerieActual";
            this.tbSerieActual.ReadOnly = true;
            this.tbSerieActual.Size = new System.Drawing.Size(331, 22);
            this.tbSerieActual.TabIndex = 45;
            // 
            // lblSerieActual
            // 
            this.lblSerieActual.AutoSize = true;
            this.lblSerieActual.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerieActual.Location = new System.Drawing.Point(71, 49);
            this.lblSerieActual.Name = "lblSerieActual";
            this.lblSerieActual.Size = new System.Drawing.Size(85, 20);
            this.lblSerieActual.TabIndex = 44;
            this.lblSerieActual.Text = "Serie Actual:";
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(32, 218);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(105, 16);
            this.lblMensaje.TabIndex = 42;
            this.lblMensaje.Text = "Mensaje de error";
            this.lblMensaje.Visible = false;
            // 
            // btnContinuar
            // 
            this.btnContinuar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(53)))), ((int)(((byte)(69)))));
            this.btnContinuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinuar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinuar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnContinuar.Location = new System.Drawing.Point(313, 164);
            this.btnContinuar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(192, 40);
            this.btnContinuar.TabIndex = 38;
            this.btnContinuar.Text = "Desactivar";
            this.btnContinuar.UseVisualStyleBackColor = false;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // frmRevocar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(769, 250);
            this.Controls.Add(this.pnlRevocacion);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRevocar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Revocar";
            this.Load += new System.EventHandler(this.frmRevocar_Load);
            this.pnlRevocacion.ResumeLayout(false);
            this.pnlRevocacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).EndInit();
            this.gbCliente.ResumeLayout(false);
            this.gbCliente.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlRevocacion;
        private System.Windows.Forms.PictureBox pbImagenProducto;
        private System.Windows.Forms.GroupBox gbCliente;
        private System.Windows.Forms.TextBox tbSerieActual;
        private System.Windows.Forms.Label lblSerieActual;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnContinuar;
    }
}
