namespace elnevik
{
    partial class frmActivacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivacion));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.pbImagenProducto = new System.Windows.Forms.PictureBox();
            this.gbCliente = new System.Windows.Forms.GroupBox();
            this.lbSerie = new System.Windows.Forms.Label();
            this.lbSitio = new System.Windows.Forms.Label();
            this.tbCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNumeroSerie = new System.Windows.Forms.TextBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.tbRfc = new System.Windows.Forms.TextBox();
            this.tbNombreDistribuidor = new System.Windows.Forms.TextBox();
            this.lblRfc = new System.Windows.Forms.Label();
            this.lblDistribuidor = new System.Windows.Forms.Label();
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.tbCorreo = new System.Windows.Forms.TextBox();
            this.tbRazonSocial = new System.Windows.Forms.TextBox();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.lblDomicilio = new System.Windows.Forms.Label();
            this.tbTelefono = new System.Windows.Forms.TextBox();
            this.tbDomicilio = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblContacto = new System.Windows.Forms.Label();
            this.tbContacto = new System.Windows.Forms.TextBox();
            this.btnActivar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).BeginInit();
            this.gbCliente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel1.Controls.Add(this.lblEmpresa);
            this.panel1.Controls.Add(this.pbImagenProducto);
            this.panel1.Controls.Add(this.gbCliente);
            this.panel1.Controls.Add(this.btnActivar);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 423);
            this.panel1.TabIndex = 44;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.Location = new System.Drawing.Point(335, 17);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(148, 24);
            this.lblEmpresa.TabIndex = 61;
            this.lblEmpresa.Text = "Bienvenido....";
            // 
            // pbImagenProducto
            // 
            this.pbImagenProducto.Location = new System.Drawing.Point(538, 51);
            this.pbImagenProducto.Name = "pbImagenProducto";
            this.pbImagenProducto.Size = new System.Drawing.Size(230, 281);
            this.pbImagenProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImagenProducto.TabIndex = 60;
            this.pbImagenProducto.TabStop = false;
            // 
            // gbCliente
            // 
            this.gbCliente.Controls.Add(this.lbSerie);
            this.gbCliente.Controls.Add(this.lbSitio);
            this.gbCliente.Controls.Add(this.tbCliente);
            this.gbCliente.Controls.Add(this.lblCliente);
            this.gbCliente.Controls.Add(this.panel2);
            this.gbCliente.Controls.Add(this.lblMensaje);
            this.gbCliente.Controls.Add(this.tbRfc);
            this.gbCliente.Controls.Add(this.tbNombreDistribuidor);
            this.gbCliente.Controls.Add(this.lblRfc);
            this.gbCliente.Controls.Add(this.lblDistribuidor);
            this.gbCliente.Controls.Add(this.lblRazonSocial);
            this.gbCliente.Controls.Add(this.tbCorreo);
            this.gbCliente.Controls.Add(this.tbRazonSocial);
            this.gbCliente.Controls.Add(this.lblCorreo);
            this.gbCliente.Controls.Add(this.lblDomicilio);
            this.gbCliente.Controls.Add(this.tbTelefono);
            this.gbCliente.Controls.Add(this.tbDomicilio);
            this.gbCliente.Controls.Add(this.lblTelefono);
            this.gbCliente.Controls.Add(this.lblContacto);
            this.gbCliente.Controls.Add(this.tbContacto);
            this.gbCliente.Location = new System.Drawing.Point(29, 44);
            this.gbCliente.Name = "gbCliente";
            this.gbCliente.Size = new System.Drawing.Size(495, 328);
            this.gbCliente.TabIndex = 58;
            this.gbCliente.TabStop = false;
            this.gbCliente.Text = "Datos del cliente :";
            // 
            // lbSerie
            // 
            this.lbSerie.AutoSize = true;
            this.lbSerie.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.lbSerie.Location = new System.Drawing.Point(128, 289);
            this.lbSerie.Name = "lbSerie";
            this.lbSerie.Size = new System.Drawing.Size(45, 20);
            this.lbSerie.TabIndex = 63;
            this.lbSerie.Text = "Serie:";
            this.lbSerie.Visible = false;
            // 
            // lbSitio
            // 
            this.lbSitio.AutoSize = true;
            this.lbSitio.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.lbSitio.Location = new System.Drawing.Point(134, 269);
            this.lbSitio.Name = "lbSitio";
            this.lbSitio.Size = new System.Drawing.Size(39, 20);
            this.lbSitio.TabIndex = 59;
            this.lbSitio.Text = "Sitio:";
            // 
            // tbCliente
            // 
            this.tbCliente.Location = new System.Drawing.Point(179, 24);
            this.tbCliente.Name = "tbCliente";
            this.tbCliente.Size = new System.Drawing.Size(284, 20);
            this.tbCliente.TabIndex = 1;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(21, 24);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(152, 20);
            this.lblCliente.TabIndex = 62;
            this.lblCliente.Text = "Nombre de la empresa:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbNumeroSerie);
            this.panel2.Location = new System.Drawing.Point(6, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(483, 34);
            this.panel2.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.label1.Location = new System.Drawing.Point(51, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número de Serie:";
            // 
            // tbNumeroSerie
            // 
            this.tbNumeroSerie.Location = new System.Drawing.Point(173, 11);
            this.tbNumeroSerie.MaxLength = 36;
            this.tbNumeroSerie.Name = "tbNumeroSerie";
            this.tbNumeroSerie.Size = new System.Drawing.Size(284, 20);
            this.tbNumeroSerie.TabIndex = 58;
            this.tbNumeroSerie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbNumeroSerie_KeyUp);
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(17, 305);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(86, 13);
            this.lblMensaje.TabIndex = 42;
            this.lblMensaje.Text = "Mensaje de error";
            this.lblMensaje.Visible = false;
            // 
            // tbRfc
            // 
            this.tbRfc.Location = new System.Drawing.Point(179, 50);
            this.tbRfc.Name = "tbRfc";
            this.tbRfc.Size = new System.Drawing.Size(284, 20);
            this.tbRfc.TabIndex = 45;
            // 
            // tbNombreDistribuidor
            // 
            this.tbNombreDistribuidor.Location = new System.Drawing.Point(179, 206);
            this.tbNombreDistribuidor.Name = "tbNombreDistribuidor";
            this.tbNombreDistribuidor.Size = new System.Drawing.Size(284, 20);
            this.tbNombreDistribuidor.TabIndex = 57;
            // 
            // lblRfc
            // 
            this.lblRfc.AutoSize = true;
            this.lblRfc.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRfc.Location = new System.Drawing.Point(134, 50);
            this.lblRfc.Name = "lblRfc";
            this.lblRfc.Size = new System.Drawing.Size(39, 20);
            this.lblRfc.TabIndex = 44;
            this.lblRfc.Text = "RFC:";
            // 
            // lblDistribuidor
            // 
            this.lblDistribuidor.AutoSize = true;
            this.lblDistribuidor.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistribuidor.Location = new System.Drawing.Point(18, 204);
            this.lblDistribuidor.Name = "lblDistribuidor";
            this.lblDistribuidor.Size = new System.Drawing.Size(155, 20);
            this.lblDistribuidor.TabIndex = 56;
            this.lblDistribuidor.Text = "Nombre del Distribuidor:";
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazonSocial.Location = new System.Drawing.Point(81, 74);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(92, 20);
            this.lblRazonSocial.TabIndex = 46;
            this.lblRazonSocial.Text = "Razón Social:";
            // 
            // tbCorreo
            // 
            this.tbCorreo.Location = new System.Drawing.Point(179, 180);
            this.tbCorreo.Name = "tbCorreo";
            this.tbCorreo.Size = new System.Drawing.Size(284, 20);
            this.tbCorreo.TabIndex = 55;
            // 
            // tbRazonSocial
            // 
            this.tbRazonSocial.Location = new System.Drawing.Point(179, 76);
            this.tbRazonSocial.Name = "tbRazonSocial";
            this.tbRazonSocial.Size = new System.Drawing.Size(284, 20);
            this.tbRazonSocial.TabIndex = 47;
            // 
            // lblCorreo
            // 
            this.lblCorreo.AutoSize = true;
            this.lblCorreo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorreo.Location = new System.Drawing.Point(119, 178);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(54, 20);
            this.lblCorreo.TabIndex = 54;
            this.lblCorreo.Text = "Correo:";
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.AutoSize = true;
            this.lblDomicilio.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomicilio.Location = new System.Drawing.Point(105, 100);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Size = new System.Drawing.Size(68, 20);
            this.lblDomicilio.TabIndex = 48;
            this.lblDomicilio.Text = "Domicilio:";
            // 
            // tbTelefono
            // 
            this.tbTelefono.Location = new System.Drawing.Point(179, 154);
            this.tbTelefono.Name = "tbTelefono";
            this.tbTelefono.Size = new System.Drawing.Size(284, 20);
            this.tbTelefono.TabIndex = 53;
            // 
            // tbDomicilio
            // 
            this.tbDomicilio.Location = new System.Drawing.Point(179, 102);
            this.tbDomicilio.Name = "tbDomicilio";
            this.tbDomicilio.Size = new System.Drawing.Size(284, 20);
            this.tbDomicilio.TabIndex = 49;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.Location = new System.Drawing.Point(108, 152);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(65, 20);
            this.lblTelefono.TabIndex = 52;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContacto.Location = new System.Drawing.Point(108, 126);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(65, 20);
            this.lblContacto.TabIndex = 50;
            this.lblContacto.Text = "Contacto:";
            // 
            // tbContacto
            // 
            this.tbContacto.Location = new System.Drawing.Point(179, 128);
            this.tbContacto.Name = "tbContacto";
            this.tbContacto.Size = new System.Drawing.Size(284, 20);
            this.tbContacto.TabIndex = 51;
            // 
            // btnActivar
            // 
            this.btnActivar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(99)))), ((int)(((byte)(209)))));
            this.btnActivar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnActivar.Location = new System.Drawing.Point(343, 378);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new System.Drawing.Size(181, 35);
            this.btnActivar.TabIndex = 38;
            this.btnActivar.Text = "Activar";
            this.btnActivar.UseVisualStyleBackColor = false;
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            // 
            // frmActivacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(786, 428);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmActivacion_FormClosing);
            this.Load += new System.EventHandler(this.frmActivacion_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).EndInit();
            this.gbCliente.ResumeLayout(false);
            this.gbCliente.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbImagenProducto;
        private System.Windows.Forms.GroupBox gbCliente;
        private System.Windows.Forms.TextBox tbRfc;
        private System.Windows.Forms.TextBox tbNombreDistribuidor;
        private System.Windows.Forms.Label lblRfc;
        private System.Windows.Forms.Label lblDistribuidor;
        private System.Windows.Forms.Label lblRazonSocial;
        private System.Windows.Forms.TextBox tbCorreo;
        private System.Windows.Forms.TextBox tbRazonSocial;
        private System.Windows.Forms.Label lblCorreo;
        private System.Windows.Forms.Label lblDomicilio;
        private System.Windows.Forms.TextBox tbTelefono;
        private System.Windows.Forms.TextBox tbDomicilio;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.TextBox tbContacto;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnActivar;
        private System.Windows.Forms.TextBox tbNumeroSerie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.TextBox tbCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lbSerie;
        private System.Windows.Forms.Label lbSitio;
    }
}
