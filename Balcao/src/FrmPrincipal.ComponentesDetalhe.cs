/*
 * Sets up the product detail area of the main sale form: disabled, borderless numeric fields
 * beside label editors, a bottom bar of shortcut hints and a hidden zero-size filter panel. It
 * then adds the top-level panels and hooks the form events.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using MxCore;
using Cupom;
using SelroVia;
using DevExpress.XtraReports.UI;
using System.Media;
using Fechamento;
using DevExpress.XtraEditors.Repository;
using Produtos;
using MxECommerce;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Controles;
using DevExpress.Printing;
using PBM;
using wsIntegracao;
using wsRede;
using System.Net.Configuration;
using System.IO.Ports;
using System.Xml.XPath;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts.Native;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Layout;
using wsIntegracaoAssinatura;
using EntityModel;
using Autorizador.EntityModel.Tables;
using Autorizador.EntityModel;
using NFCeDados;

namespace Balcao
{
    public partial class FrmPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only txtDetalhePrecoVenda stays enabled and handles clicks. EndInit and ResumeLayout
        /// come last so layout runs after every property is set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheFabricante.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheFabricante.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheFabricante.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheFabricante.Size = new System.Drawing.Size(115, 18);
            this.txtDetalheFabricante.TabIndex = 344;
            this.txtDetalheFabricante.TabStop = false;
            this.txtDetalheFabricante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalheAliquotaIcms
            // 
            this.txtDetalheAliquotaIcms.EditValue = "";
            this.txtDetalheAliquotaIcms.Enabled = false;
            this.txtDetalheAliquotaIcms.EnterMoveNextControl = true;
            this.txtDetalheAliquotaIcms.Location = new System.Drawing.Point(381, 48);
            this.txtDetalheAliquotaIcms.Name = "txtDetalheAliquotaIcms";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheAliquotaIcms.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheAliquotaIcms.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheAliquotaIcms.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheAliquotaIcms.Size = new System.Drawing.Size(32, 18);
            this.txtDetalheAliquotaIcms.TabIndex = 366;
            this.txtDetalheAliquotaIcms.TabStop = false;
            this.txtDetalheAliquotaIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalhePrecoDesconto
            // 
            this.txtDetalhePrecoDesconto.EditValue = "";
            this.txtDetalhePrecoDesconto.Enabled = false;
            this.txtDetalhePrecoDesconto.EnterMoveNextControl = true;
            this.txtDetalhePrecoDesconto.Location = new System.Drawing.Point(73, 94);
            this.txtDetalhePrecoDesconto.Name = "txtDetalhePrecoDesconto";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoDesconto.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalhePrecoDesconto.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalhePrecoDesconto.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoDesconto.Size = new System.Drawing.Size(52, 18);
            this.txtDetalhePrecoDesconto.TabIndex = 340;
            this.txtDetalhePrecoDesconto.TabStop = false;
            this.txtDetalhePrecoDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // buttonEdit7
            // 
            this.buttonEdit7.EditValue = "Fabricante";
            this.buttonEdit7.Enabled = false;
            this.buttonEdit7.EnterMoveNextControl = true;
            this.buttonEdit7.Location = new System.Drawing.Point(1, 72);
            this.buttonEdit7.Name = "buttonEdit7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit7.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit7.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit7.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit7.Size = new System.Drawing.Size(71, 18);
            this.buttonEdit7.TabIndex = 345;
            this.buttonEdit7.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalheEstoque
            // 
            this.txtDetalheEstoque.EditValue = "";
            this.txtDetalheEstoque.Enabled = false;
            this.txtDetalheEstoque.EnterMoveNextControl = true;
            this.txtDetalheEstoque.Location = new System.Drawing.Point(484, 47);
            this.txtDetalheEstoque.Name = "txtDetalheEstoque";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheEstoque.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheEstoque.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheEstoque.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheEstoque.Size = new System.Drawing.Size(38, 18);
            this.txtDetalheEstoque.TabIndex = 338;
            this.txtDetalheEstoque.TabStop = false;
            this.txtDetalheEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // buttonEdit16
            // 
            this.buttonEdit16.EditValue = "Pr.Máximo";
            this.buttonEdit16.Enabled = false;
            this.buttonEdit16.EnterMoveNextControl = true;
            this.buttonEdit16.Location = new System.Drawing.Point(131, 96);
            this.buttonEdit16.Name = "buttonEdit16";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit16.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit16.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit16.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit16.Size = new System.Drawing.Size(71, 18);
            this.buttonEdit16.TabIndex = 365;
            this.buttonEdit16.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            // 
            // Estoque
            // 
            this.Estoque.EditValue = "Estoque";
            this.Estoque.Enabled = false;
            this.Estoque.EnterMoveNextControl = true;
            this.Estoque.Location = new System.Drawing.Point(425, 47);
            this.Estoque.Name = "Estoque";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Estoque.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.Estoque.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.Estoque.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Estoque.Size = new System.Drawing.Size(58, 18);
            this.Estoque.TabIndex = 339;
            this.Estoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            // 
            // buttonEdit10
            // 
            this.buttonEdit10.EditValue = "Classe";
            this.buttonEdit10.Enabled = false;
            this.buttonEdit10.EnterMoveNextControl = true;
            this.buttonEdit10.Location = new System.Drawing.Point(194, 47);
            this.buttonEdit10.Name = "buttonEdit10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit10.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit10.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit10.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit10.Size = new System.Drawing.Size(41, 18);
            this.buttonEdit10.TabIndex = 353;
            this.buttonEdit10.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalhePMC
            // 
            this.txtDetalhePMC.EditValue = "";
            this.txtDetalhePMC.Enabled = false;
            this.txtDetalhePMC.EnterMoveNextControl = true;
            this.txtDetalhePMC.Location = new System.Drawing.Point(203, 96);
            this.txtDetalhePMC.Name = "txtDetalhePMC";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePMC.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalhePMC.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalhePMC.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePMC.Size = new System.Drawing.Size(49, 18);
            this.txtDetalhePMC.TabIndex = 364;
            this.txtDetalhePMC.TabStop = false;
            this.txtDetalhePMC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalheClasse
            // 
            this.txtDetalheClasse.EditValue = "";
            this.txtDetalheClasse.Enabled = false;
            this.txtDetalheClasse.EnterMoveNextControl = true;
            this.txtDetalheClasse.Location = new System.Drawing.Point(236, 47);
            this.txtDetalheClasse.Name = "txtDetalheClasse";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalheClasse.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheClasse.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalheClasse.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheClasse.Size = new System.Drawing.Size(16, 18);
            this.txtDetalheClasse.TabIndex = 352;
            this.txtDetalheClasse.TabStop = false;
            this.txtDetalheClasse.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalhePrecoVenda
            // 
            this.txtDetalhePrecoVenda.EditValue = "";
            this.txtDetalhePrecoVenda.EnterMoveNextControl = true;
            this.txtDetalhePrecoVenda.Location = new System.Drawing.Point(319, 93);
            this.txtDetalhePrecoVenda.Name = "txtDetalhePrecoVenda";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDetalhePrecoVenda.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtDetalhePrecoVenda.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDetalhePrecoVenda.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda.TabIndex = 336;
            this.txtDetalhePrecoVenda.TabStop = false;
            this.txtDetalhePrecoVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtDetalhePrecoVenda.Click += new System.EventHandler(this.txtDetalhePrecoVenda_Click);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.EditValue = "Pr.Venda";
            this.buttonEdit1.Enabled = false;
            this.buttonEdit1.EnterMoveNextControl = true;
            this.buttonEdit1.Location = new System.Drawing.Point(256, 94);
            this.buttonEdit1.Name = "buttonEdit1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit1.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit1.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit1.Size = new System.Drawing.Size(62, 18);
            this.buttonEdit1.TabIndex = 337;
            this.buttonEdit1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            // 
            // buttonEdit4
            // 
            this.buttonEdit4.EditValue = "Desconto";
            this.buttonEdit4.Enabled = false;
            this.buttonEdit4.EnterMoveNextControl = true;
            this.buttonEdit4.Location = new System.Drawing.Point(1, 94);
            this.buttonEdit4.Name = "buttonEdit4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).DisplayFormat.FormatString = "n";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit4.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit4.Properties).Mask.EditMask = "f0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.buttonEdit4.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit4.Size = new System.Drawing.Size(66, 18);
            this.buttonEdit4.TabIndex = 341;
            this.buttonEdit4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.labelX1);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(0, 678);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1015, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 390;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(5, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(1008, 20);
            this.labelX1.TabIndex = 10016;
            this.labelX1.Text = "Atalhos Cliente.: (Alt+C )Nome do cliente / Pesquisar (Ctr+P) / Histórico (Ctr+H) " +
                "/ Compras Conv. (Ctr+M) / Cadastro Cliente (Alt+N)";
            // 
            // pnfiltroProd
            // 
            this.pnfiltroProd.Controls.Add(this.pnFilSem);
            this.pnfiltroProd.Controls.Add(this.pnFilGridLista);
            this.pnfiltroProd.Location = new System.Drawing.Point(1, 228);
            this.pnfiltroProd.Name = "pnfiltroProd";
            this.pnfiltroProd.Size = new System.Drawing.Size(0, 0);
            this.pnfiltroProd.TabIndex = 391;
            this.pnfiltroProd.Visible = false;
            // 
            // pnFilSem
            // 
            this.pnFilSem.Location = new System.Drawing.Point(565, 5);
            this.pnFilSem.Name = "pnFilSem";
            this.pnFilSem.Size = new System.Drawing.Size(444, 253);
            this.pnFilSem.TabIndex = 1;
            // 
            // pnFilGridLista
            // 
            this.pnFilGridLista.Location = new System.Drawing.Point(2, 1);
            this.pnFilGridLista.Name = "pnFilGridLista";
            this.pnFilGridLista.Size = new System.Drawing.Size(552, 260);
            this.pnFilGridLista.TabIndex = 0;
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 701);
            this.Controls.Add(this.gpEntrega);
            this.Controls.Add(this.pnfiltroProd);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gpConvenio);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnTotal);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.pnImagem);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Name = "FrmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pré-venda";
            this.Activated += new System.EventHandler(FrmPrincipal_Activated);
            this.Deactivate += new System.EventHandler(this.FrmPrincipal_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpPBM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctPec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFuncional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEPharma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVidaLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOrizon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPharmaS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFP)).EndInit();
            this.gpConvenio.ResumeLayout(false);
            this.gpConvenio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnTotal.ResumeLayout(false);
            this.pnTotal.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnFecha.ResumeLayout(false);
            this.pnFecha.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFechamento)).EndInit();
            this.gpEntrega.ResumeLayout(false);
            this.gpEntrega.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.pnImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProdDestaq)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoPromocao.Properties)).EndInit();
            this.pnPrecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalhaComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDemanda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheAliquotaIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Estoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheClasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.pnfiltroProd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
