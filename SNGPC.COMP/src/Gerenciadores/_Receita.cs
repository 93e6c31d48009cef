/*
 * Stores and reads prescriptions per store in SNGPC..Receitas. Gravar rewrites a record by
 * deleting and then inserting it, allocating a new Id when none is set. Buscar rebuilds the
 * object, resolving prescriber and buyer through _Geral and attaching a salesperson found through
 * pre-sale records. The patient's phone travels inside Paciente.CID as "CID;phone": Gravar splits
 * it into its own column and Buscar joins it back, so the two must stay symmetric. ValidaReceita
 * rejects duplicate numbers, and Excluir gates deletion on a movement count.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace SNGPC.COMP.Gerenciadores
{
    public class _Receita
    {
        /// <summary>
        /// Returns the Id used. An existing Id has its row deleted and reinserted under the same
        /// Id. A new one takes MAX(Id_Rec)+1 across all stores: 41 when the highest stored Id is
        /// 40, or 1 for an empty table. A null Comprador is replaced by a new one so its Id can be
        /// read.
        /// </summary>
        public long  Gravar(int Loja, Receitas Pr)
        {
            if(Pr.Comprador == null)Pr.Comprador = new Comprador();
            if(Pr.Id>0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Receitas where Loja_Rec =" + Loja.ToString() + " AND Id_rec =" + Pr.Id.ToString());
            }
            else
            {
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Rec),0)+1 from SNGPC..Receitas "));
            }
            string Telefone = "";
            // Only the first two parts are kept: "F32;999" becomes CID "F32" and phone "999". The
            // caller's Paciente.CID is changed in place.
            if(Pr.Paciente.CID.Contains(";"))
            {
                Telefone = Pr.Paciente.CID.Split(';')[1];
                Pr.Paciente.CID = Pr.Paciente.CID.Split(';')[0];
            }
            // SET DATEFORMAT DMY makes SQL Server read the dd/MM/yyyy date literal in day-month
            // order.
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;INSERT INTO SNGPC..Receitas(Loja_Rec,Id_Rec,Numero_Rec,Tipo_Rec,Data_Rec,Prescritor_Rec,Comprador_Rec," +
            "NomePac_Rec,IdadePac_rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Confirm_Rec,Telefone_rec) Values(" +Loja.ToString()+ ",'" + Pr.Id.ToString() + "'," + Pr.Numero.ToString() + 
            "," + Pr.Tipo.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "'," + Pr.Prescrit.Id.ToString() + "," + Pr.Comprador.Id.ToString() + ",'" + _Sql.Texto(Pr.Paciente.Nome.ToUpper()) + "'," + Pr.Paciente.Idade.ToString() +
            "," + Pr.Paciente.TipoIdade.ToString() + "," + Pr.Paciente.Sexo.ToString() + ",'" + _Sql.Texto(Pr.Paciente.CID) + "'," + Pr.Confirm.ToString() + ",'" + _Sql.Texto(Telefone) +"')");

            return Pr.Id;
        }
        /// <summary>
        /// Counts this prescription's movements (linked through NumDocumento_Mov in the same store)
        /// dated after the latest dataFim_ctr among the store's controle rows with Status_Ctr &gt;
        /// 0. Deletes and returns true only when that count is above zero; otherwise returns false
        /// with the message. With no such controle rows, MAX yields NULL, the date comparison
        /// matches nothing, and the result is false.
        /// </summary>
        public bool Excluir(int Loja,Receitas Pr, out string Mensgem)
        {
            int Conta = Convert.ToInt32(_Persistencia.ExeculteScalar("select COUNT(*) from SNGPC..Receitas inner join SNGPC..Movimentacoes on Loja_Mov = Loja_Rec and Id_Rec = NumDocumento_Mov where Id_rec =" + Pr.Id.ToString()+ " AND Data_Mov >(select MAX(dataFim_ctr) from controle where Loja_Ctr =" + Loja.ToString() + " AND Status_Ctr >0)"));
            if (Conta > 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Receitas where Loja_Rec =" + Loja.ToString() + " AND Id_rec =" + Pr.Id.ToString());
                Mensgem = "";
                return true;
            }
            else
            {
                Mensgem = "Receita não pode ser excluida, pois ela ja foi enviada ao SNGPC";
                return false;
            }

        }
        /// <summary>
        /// Returns an empty Receitas when no row matches. NomeVendedor comes from the store's first
        /// pre-sale whose semicolon-separated Receita list contains this Id. Wrapping both sides in
        /// ';' makes Id 12 match "5;12" but not "112". A stored phone is appended back onto CID as
        /// ";phone".
        /// </summary>
        public Receitas Buscar(int Loja,int Id)
        {
            Receitas Resultado = new Receitas();
            using (OleDbDataReader Dr = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Id_Rec,Numero_Rec,Tipo_Rec,Data_Rec,Prescritor_Rec,Comprador_Rec,"+
"NomePac_Rec,IdadePac_rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Confirm_Rec,COALESCE((SELECT TOP 1 NomeVendedor FROM DETNEW..Vendedor INNER JOIN DETNEW..PREVENDA ON PREVENDA.NumVendedor = Vendedor.CodVendedor WHERE Prevenda.CodEmpresa = Loja_rec and (';' + Prevenda.Receita + ';') like'%;' + CAST(id_Rec as varchar) +';%'),'') as NomeVendedor,Telefone_rec from SNGPC..Receitas where Loja_Rec = " + 
                Loja.ToString() + " AND Id_Rec = " + Id.ToString()))
            {

            if ( Dr.HasRows)
            {
                Dr.Read();
                Resultado = new Receitas();
                Resultado.Id = Convert.ToInt64(Dr.GetValue(0));
                Resultado.Numero = Convert.ToInt32(Dr.GetValue(1));
                Resultado.Tipo = Convert.ToInt32(Dr.GetValue(2));
                Resultado.Data = Dr.GetDateTime(3);
                Resultado.Prescrit = _Geral.Presc.Buscar(Convert.ToInt32(Dr.GetValue(4)));
                Resultado.Comprador = _Geral.Comp.Buscar(Convert.ToInt32(Dr.GetValue(5)));
                Resultado.Paciente.Nome = Convert.ToString(Dr.GetValue(6));
                Resultado.Paciente.Idade= Convert.ToInt32(Dr.GetValue(7));
                Resultado.Paciente.TipoIdade = Convert.ToByte(Dr.GetValue(8));
                Resultado.Paciente.Sexo = Convert.ToByte (Dr.GetValue(9));
                Resultado.Paciente.CID = Convert.ToString(Dr.GetValue(10));
                // The "0" prefix turns a NULL Confirm_Rec into 0.
                Resultado.Confirm = Convert.ToByte("0"+Dr.GetValue(11)?.ToString());
                Resultado.NomeVendedor = Convert.ToString(Dr.GetValue(12));
                string Telefone = Convert.ToString(Dr.GetValue(13));
                if (!string.IsNullOrEmpty(Telefone))
                    Resultado.Paciente.CID = Resultado.Paciente.CID + ";" + Telefone;

            }
            }
            return Resultado;
        }
        /// <summary>
        /// Dates come out as dd/mm/yy (style 3). For type 5 the name shown is the patient's and
        /// otherwise the buyer's. Left joins keep rows that lack a buyer or prescriber.
        /// </summary>
        public System.Data.DataTable ListarSite(int Loja)
        {
            System.Data.DataTable Resultado = new System.Data.DataTable("Receitas");
            Resultado.Load(_Persistencia.ExeculteReader("Select Id_Rec,Numero_Rec,Tipo_Rec,convert(varchar,Data_Rec,3) as Data,case when tipo_Rec =5 then NomePac_Rec ELSE Nome_Comp END As Nome,Registro_Presc, Nome_Presc from SNGPC..Receitas left Join SNGPC..Comprador ON Id_Comp = Comprador_Rec left join SNGPC..Prescritores on Id_Presc = Prescritor_Rec where Loja_Rec = "+Loja.ToString()));
            return Resultado;
        }
        /// <summary>
        /// Rejects a number already used by a prescription of the same type in the store. The
        /// Numero_Rec &gt; 0 condition means a number of 0 never counts as a duplicate.
        /// </summary>
        public bool ValidaReceita(int loja,int Tipo,int Numero,out string Mens)
        {
            Mens = "";
            int Conta = Convert.ToInt32(_Persistencia.ExeculteScalar("Select Count(*)  From SNGPC..Receitas where Loja_rec =" + loja.ToString() + " AND Tipo_rec =" + Tipo.ToString() + " AND Numero_Rec >0  ANd Numero_Rec =" + Numero.ToString()));
            if(Conta>0)
            {
                Mens = "Ja existe uma receita gravada com esse numero!";
                return false;
            }
            return true;
        }



    }
   
    }
