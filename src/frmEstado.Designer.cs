namespace elnevik
{
    partial class frmEstado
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
            this.gbLicencia = new System.Windows.Forms.GroupBox();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblTipoLicencia = new System.Windows.Forms.Label();
            this.lblEstadoLicencia = new System.Windows.Forms.Label();
            this.lblFechaActivacion = new System.Windows.Forms.Label();
            this.lblFechaVencimiento = new System.Windows.Forms.Label();
            this.lblDiasRestantes = new System.Windows.Forms.Label();
            this.lblUsuarios = new System.Windows.Forms.Label();
            this.lblSitio = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.gbLicencia.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLicencia
            // 
            this.gbLicencia.Controls.Add(this.lblProducto);
            this.gbLicencia.Controls.Add(this.lblSerie);
            this.gbLicencia.Controls.Add(this.lblTipoLicencia);
            this.gbLicencia.Controls.Add(this.lblEstadoLicencia);
            this.gbLicencia.Controls.Add(this.lblFechaActivacion);
            this.gbLicencia.Controls.Add(this.lblFechaVencimiento);
            this.gbLicencia.Controls.Add(this.lblDiasRestantes);
            this.gbLicencia.Controls.Add(this.lblUsuarios);
            this.gbLicencia.Controls.Add(this.lblSitio);
            this.gbLicencia.Location = new System.Drawing.Point(12, 12);
            this.gbLicencia.Name = "gbLicencia";
            this.gbLicencia.Size = new System.Drawing.Size(460, 250);
            this.gbLicencia.TabIndex = 0;
            this.gbLicencia.TabStop = false;
            this.gbLicencia.Text = "Datos de la licencia :";
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProducto.Location = new System.Drawing.Point(20, 20);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.TabIndex = 1;
            this.lblProducto.Text = "Producto:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(20, 45);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.TabIndex = 2;
            this.lblSerie.Text = "Serie:";
            // 
            // lblTipoLicencia
            // 
            this.lblTipoLicencia.AutoSize = true;
            this.lblTipoLicencia.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoLicencia.Location = new System.Drawing.Point(20, 70);
            this.lblTipoLicencia.Name = "lblTipoLicencia";
            this.lblTipoLicencia.TabIndex = 3;
            this.lblTipoLicencia.Text = "Tipo de licencia:";
            // 
            // lblEstadoLicencia
            // 
            this.lblEstadoLicencia.AutoSize = true;
            this.lblEstadoLicencia.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoLicencia.Location = new System.Drawing.Point(20, 95);
            this.lblEstadoLicencia.Name = "lblEstadoLicencia";
            this.lblEstadoLicencia.TabIndex = 4;
            this.lblEstadoLicencia.Text = "Estado:";
            // 
            // lblFechaActivacion
            // 
            this.lblFechaActivacion.AutoSize = true;
            this.lblFechaActivacion.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaActivacion.Location = new System.Drawing.Point(20, 120);
            this.lblFechaActivacion.Name = "lblFechaActivacion";
            this.lblFechaActivacion.TabIndex = 5;
            this.lblFechaActivacion.Text = "Fecha de activación:";
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.AutoSize = true;
            this.lblFechaVencimiento.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaVencimiento.Location = new System.Drawing.Point(20, 145);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.TabIndex = 6;
            this.lblFechaVencimiento.Text = "Fecha de vencimiento:";
            // 
            // lblDiasRestantes
            // 
            this.lblDiasRestantes.AutoSize = true;
            this.lblDiasRestantes.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiasRestantes.Location = new System.Drawing.Point(20, 170);
            this.lblDiasRestantes.Name = "lblDiasRestantes";
            this.lblDiasRestantes.TabIndex = 7;
            this.lblDiasRestantes.Text = "Días restantes:";
            // 
            // lblUsuarios
            // 
            this.lblUsuarios.AutoSize = true;
            this.lblUsuarios.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarios.Location = new System.Drawing.Point(20, 195);
            this.lblUsuarios.Name = "lblUsuarios";
            this.lblUsuarios.TabIndex = 8;
            this.lblUsuarios.Text = "Usuarios:";
            this.lblUsuarios.Visible = false;
            // 
            // lblSitio
            // 
            this.lblSitio.AutoSize = true;
            this.lblSitio.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitio.Location = new System.Drawing.Point(20, 220);
            this.lblSitio.Name = "lblSitio";
            this.lblSitio.TabIndex = 9;
            this.lblSitio.Text = "Sitio:";
            // 
            // lblMensaje
            // 
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(12, 268);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(460, 40);
            this.lblMensaje.TabIndex = 10;
            this.lblMensaje.Text = "Mensaje de error";
            this.lblMensaje.Visible = false;
            // 
            // btnContinuar
            // 
            this.btnContinuar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(99)))), ((int)(((byte)(209)))));
            this.btnContinuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinuar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinuar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnContinuar.Location = new System.Drawing.Point(291, 314);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(181, 35);
            this.btnContinuar.TabIndex = 11;
            this.btnContinuar.Text = "Continuar";
            this.btnContinuar.UseVisualStyleBackColor = false;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // frmEstado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gbLicencia);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnContinuar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estado de la licencia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEstado_FormClosing);
            this.Load += new System.EventHandler(this.frmEstado_Load);
            this.gbLicencia.ResumeLayout(false);
            this.gbLicencia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbLicencia;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblTipoLicencia;
        private System.Windows.Forms.Label lblEstadoLicencia;
        private System.Windows.Forms.Label lblFechaActivacion;
        private System.Windows.Forms.Label lblFechaVencimiento;
        private System.Windows.Forms.Label lblDiasRestantes;
        protected System.Windows.Forms.Label lblUsuarios;
        private System.Windows.Forms.Label lblSitio;
        protected System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnContinuar;
    }
}
