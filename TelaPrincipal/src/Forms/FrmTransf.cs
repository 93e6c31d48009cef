using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DalviZa.Db;
using EvveTia.Classes._Transferencia;
using TelaPrincipal.Modelos;

namespace TelaPrincipal.Forms
{
    /// <summary>
    /// Confirms the transfer requests built by the stock reallocation screen: the user unticks what
    /// should not go, and "Enviar" saves each ticked request (TransfSolicitacao) for its origin store.
    /// </summary>
    public class FrmTransf : XtraForm
    {
        private readonly List<TransferenciaRemanejamento> _lista;
        public readonly GridControl gridTransf = new GridControl { Dock = DockStyle.Fill };
        public readonly SimpleButton btnEnviar = new SimpleButton { Text = "ENVIAR", Dock = DockStyle.Bottom };

        public FrmTransf(List<TransferenciaRemanejamento> lista)
        {
            _lista = lista;
            foreach (TransferenciaRemanejamento item in lista)
                item.Transferir = true;
            Text = "TRANSFERÊNCIA DE REMANEJAMENTO";
            ClientSize = new System.Drawing.Size(760, 420);
            gridTransf.MainView = new GridView();
            gridTransf.DataSource = lista;
            Controls.Add(gridTransf);
            Controls.Add(btnEnviar);
            btnEnviar.Click += (s, e) => Enviar();
        }

        /// <summary>Saves the ticked requests and closes; returns how many were saved.</summary>
        public int Enviar()
        {
            int enviados = 0;
            foreach (TransferenciaRemanejamento item in _lista.Where(i => i.Transferir && i.Qtde > 0))
            {
                TransfSolicitacao solicitacao = item.ConverterParaTransfSolicitacao();
                solicitacao.UsuarioSolicitante = Environment.UserName;
                TransfSolicitacao.Salvar(solicitacao, eTipoPersistencia.INSERIR, item.CodLojaOrigem);
                enviados++;
            }
            XtraMessageBox.Show(string.Format("{0} SOLICITAÇÕES DE TRANSFERÊNCIA ENVIADAS.", enviados));
            DialogResult = DialogResult.OK;
            Close();
            return enviados;
        }
    }
}
