namespace elnevik
{
    partial class frmPrincipal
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
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.pbImagenProducto = new System.Windows.Forms.PictureBox();
            this.gbCliente = new System.Windows.Forms.GroupBox();
            this.tbCliente = new System.Windows.Forms.TextBox();
            this.tbRfc = new System.Windows.Forms.TextBox();
            this.tbRazonSocial = new System.Windows.Forms.TextBox();
            this.tbDomicilio = new System.Windows.Forms.TextBox();
            this.tbContacto = new System.Windows.Forms.TextBox();
            this.tbTelefono = new System.Windows.Forms.TextBox();
            this.tbCorreo = new System.Windows.Forms.TextBox();
            this.tbNombreDistribuidor = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblRfc = new System.Windows.Forms.Label();
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.lblDomicilio = new System.Windows.Forms.Label();
            this.lblContacto = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.lblDistribuidor = new System.Windows.Forms.Label();
            this.lbSitio = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnSolicitarPrueba = new System.Windows.Forms.Button();
            this.btnActivarSerie = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).BeginInit();
            this.gbCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.Location = new System.Drawing.Point(335, 13);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.TabIndex = 0;
            this.lblEmpresa.Text = "Bienvenido....";
            // 
            // pbImagenProducto
            // 
            this.pbImagenProducto.Location = new System.Drawing.Point(538, 51);
            this.pbImagenProducto.Name = "pbImagenProducto";
            this.pbImagenProducto.Size = new System.Drawing.Size(230, 281);
            this.pbImagenProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImagenProducto.TabIndex = 1;
            this.pbImagenProducto.TabStop = false;
            // 
            // gbCliente
            // 
            this.gbCliente.Controls.Add(this.lblCliente);
            this.gbCliente.Controls.Add(this.tbCliente);
            this.gbCliente.Controls.Add(this.lblRfc);
            this.gbCliente.Controls.Add(this.tbRfc);
            this.gbCliente.Controls.Add(this.lblRazonSocial);
            this.gbCliente.Controls.Add(this.tbRazonSocial);
            this.gbCliente.Controls.Add(this.lblDomicilio);
            this.gbCliente.Controls.Add(this.tbDomicilio);
            this.gbCliente.Controls.Add(this.lblContacto);
            this.gbCliente.Controls.Add(this.tbContacto);
            this.gbCliente.Controls.Add(this.lblTelefono);
            this.gbCliente.Controls.Add(this.tbTelefono);
            this.gbCliente.Controls.Add(this.lblCorreo);
            this.gbCliente.Controls.Add(this.tbCorreo);
            this.gbCliente.Controls.Add(this.lblDistribuidor);
            this.gbCliente.Controls.Add(this.tbNombreDistribuidor);
            this.gbCliente.Controls.Add(this.lbSitio);
            this.gbCliente.Controls.Add(this.lblMensaje);
            this.gbCliente.Location = new System.Drawing.Point(29, 44);
            this.gbCliente.Name = "gbCliente";
            this.gbCliente.Size = new System.Drawing.Size(495, 300);
            this.gbCliente.TabIndex = 2;
            this.gbCliente.TabStop = false;
            this.gbCliente.Text = "Datos del cliente :";
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(6, 24);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(167, 20);
            this.lblCliente.TabIndex = 20;
            this.lblCliente.Text = "Nombre de la empresa:";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCliente
            // 
            this.tbCliente.Location = new System.Drawing.Point(179, 24);
            this.tbCliente.Name = "tbCliente";
            this.tbCliente.Size = new System.Drawing.Size(284, 20);
            this.tbCliente.TabIndex = 1;
            // 
            // lblRfc
            // 
            this.lblRfc.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRfc.Location = new System.Drawing.Point(6, 50);
            this.lblRfc.Name = "lblRfc";
            this.lblRfc.Size = new System.Drawing.Size(167, 20);
            this.lblRfc.TabIndex = 21;
            this.lblRfc.Text = "RFC:";
            this.lblRfc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRfc
            // 
            this.tbRfc.Location = new System.Drawing.Point(179, 50);
            this.tbRfc.Name = "tbRfc";
            this.tbRfc.Size = new System.Drawing.Size(284, 20);
            this.tbRfc.TabIndex = 2;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazonSocial.Location = new System.Drawing.Point(6, 76);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(167, 20);
            this.lblRazonSocial.TabIndex = 22;
            this.lblRazonSocial.Text = "Razón Social:";
            this.lblRazonSocial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRazonSocial
            // 
            this.tbRazonSocial.Location = new System.Drawing.Point(179, 76);
            this.tbRazonSocial.Name = "tbRazonSocial";
            this.tbRazonSocial.Size = new System.Drawing.Size(284, 20);
            this.tbRazonSocial.TabIndex = 3;
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomicilio.Location = new System.Drawing.Point(6, 102);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Size = new System.Drawing.Size(167, 20);
            this.lblDomicilio.TabIndex = 23;
            this.lblDomicilio.Text = "Domicilio:";
            this.lblDomicilio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDomicilio
            // 
            this.tbDomicilio.Location = new System.Drawing.Point(179, 102);
            this.tbDomicilio.Name = "tbDomicilio";
            this.tbDomicilio.Size = new System.Drawing.Size(284, 20);
            this.tbDomicilio.TabIndex = 4;
            // 
            // lblContacto
            // 
            this.lblContacto.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContacto.Location = new System.Drawing.Point(6, 128);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(167, 20);
            this.lblContacto.TabIndex = 24;
            this.lblContacto.Text = "Contacto:";
            this.lblContacto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbContacto
            // 
            this.tbContacto.Location = new System.Drawing.Point(179, 128);
            this.tbContacto.Name = "tbContacto";
            this.tbContacto.Size = new System.Drawing.Size(284, 20);
            this.tbContacto.TabIndex = 5;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.Location = new System.Drawing.Point(6, 154);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(167, 20);
            this.lblTelefono.TabIndex = 25;
            this.lblTelefono.Text = "Teléfono:";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTelefono
            // 
            this.tbTelefono.Location = new System.Drawing.Point(179, 154);
            this.tbTelefono.Name = "tbTelefono";
            this.tbTelefono.Size = new System.Drawing.Size(284, 20);
            this.tbTelefono.TabIndex = 6;
            // 
            // lblCorreo
            // 
            this.lblCorreo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorreo.Location = new System.Drawing.Point(6, 180);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(167, 20);
            this.lblCorreo.TabIndex = 26;
            this.lblCorreo.Text = "Correo:";
            this.lblCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCorreo
            // 
            this.tbCorreo.Location = new System.Drawing.Point(179, 180);
            this.tbCorreo.Name = "tbCorreo";
            this.tbCorreo.Size = new System.Drawing.Size(284, 20);
            this.tbCorreo.TabIndex = 7;
            // 
            // lblDistribuidor
            // 
            this.lblDistribuidor.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistribuidor.Location = new System.Drawing.Point(6, 206);
            this.lblDistribuidor.Name = "lblDistribuidor";
            this.lblDistribuidor.Size = new System.Drawing.Size(167, 20);
            this.lblDistribuidor.TabIndex = 27;
            this.lblDistribuidor.Text = "Nombre del Distribuidor:";
            this.lblDistribuidor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNombreDistribuidor
            // 
            this.tbNombreDistribuidor.Location = new System.Drawing.Point(179, 206);
            this.tbNombreDistribuidor.Name = "tbNombreDistribuidor";
            this.tbNombreDistribuidor.Size = new System.Drawing.Size(284, 20);
            this.tbNombreDistribuidor.TabIndex = 8;
            // 
            // lbSitio
            // 
            this.lbSitio.AutoSize = true;
            this.lbSitio.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.lbSitio.Location = new System.Drawing.Point(134, 240);
            this.lbSitio.Name = "lbSitio";
            this.lbSitio.TabIndex = 30;
            this.lbSitio.Text = "Sitio:";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(17, 270);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.TabIndex = 31;
            this.lblMensaje.Text = "Mensaje de error";
            this.lblMensaje.Visible = false;
            // 
            // btnSolicitarPrueba
            // 
            this.btnSolicitarPrueba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(99)))), ((int)(((byte)(209)))));
            this.btnSolicitarPrueba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSolicitarPrueba.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSolicitarPrueba.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnSolicitarPrueba.Location = new System.Drawing.Point(29, 360);
            this.btnSolicitarPrueba.Name = "btnSolicitarPrueba";
            this.btnSolicitarPrueba.Size = new System.Drawing.Size(181, 35);
            this.btnSolicitarPrueba.TabIndex = 10;
            this.btnSolicitarPrueba.Text = "Solicitar prueba";
            this.btnSolicitarPrueba.UseVisualStyleBackColor = false;
            this.btnSolicitarPrueba.Click += new System.EventHandler(this.btnSolicitarPrueba_Click);
            // 
            // btnActivarSerie
            // 
            this.btnActivarSerie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(167)))), ((int)(((byte)(69)))));
            this.btnActivarSerie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivarSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivarSerie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnActivarSerie.Location = new System.Drawing.Point(343, 360);
            this.btnActivarSerie.Name = "btnActivarSerie";
            this.btnActivarSerie.Size = new System.Drawing.Size(181, 35);
            this.btnActivarSerie.TabIndex = 11;
            this.btnActivarSerie.Text = "Activar con serie";
            this.btnActivarSerie.UseVisualStyleBackColor = false;
            this.btnActivarSerie.Click += new System.EventHandler(this.btnActivarSerie_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(786, 410);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.pbImagenProducto);
            this.Controls.Add(this.gbCliente);
            this.Controls.Add(this.btnSolicitarPrueba);
            this.Controls.Add(this.btnActivarSerie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bienvenido";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenProducto)).EndInit();
            this.gbCliente.ResumeLayout(false);
            this.gbCliente.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.PictureBox pbImagenProducto;
        private System.Windows.Forms.GroupBox gbCliente;
        private System.Windows.Forms.TextBox tbCliente;
        private System.Windows.Forms.TextBox tbRfc;
        private System.Windows.Forms.TextBox tbRazonSocial;
        private System.Windows.Forms.TextBox tbDomicilio;
        private System.Windows.Forms.TextBox tbContacto;
        private System.Windows.Forms.TextBox tbTelefono;
        private System.Windows.Forms.TextBox tbCorreo;
        private System.Windows.Forms.TextBox tbNombreDistribuidor;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblRfc;
        private System.Windows.Forms.Label lblRazonSocial;
        private System.Windows.Forms.Label lblDomicilio;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblCorreo;
        private System.Windows.Forms.Label lblDistribuidor;
        private System.Windows.Forms.Label lbSitio;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnSolicitarPrueba;
        private System.Windows.Forms.Button btnActivarSerie;
    }
}
