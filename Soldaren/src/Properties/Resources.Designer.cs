// Recursos do programa administrativo (ícones e imagens que as telas usam); cada imagem é um
// espaço em branco em Resources.resx.
namespace Soldaren.Properties
{
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("Soldaren.Properties.Resources", typeof(Resources).Assembly)); }
        }

        public static System.Drawing.Bitmap ABCFARMA2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ABCFARMA2");
        public static System.Drawing.Bitmap Adicionar2 => (System.Drawing.Bitmap)ResourceManager.GetObject("Adicionar2");
        public static System.Drawing.Bitmap Atulizar => (System.Drawing.Bitmap)ResourceManager.GetObject("Atulizar");
        public static System.Drawing.Bitmap Bairro => (System.Drawing.Bitmap)ResourceManager.GetObject("Bairro");
        public static System.Drawing.Bitmap Botao2 => (System.Drawing.Bitmap)ResourceManager.GetObject("Botao2");
        public static System.Drawing.Icon CaixaExclico => (System.Drawing.Icon)ResourceManager.GetObject("CaixaExclico");
        public static System.Drawing.Bitmap Cancel16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel16x16");
        public static System.Drawing.Bitmap Cancel_32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_32_32");
        public static System.Drawing.Bitmap Conta_A_Receber_32px => (System.Drawing.Bitmap)ResourceManager.GetObject("Conta_A_Receber_32px");
        public static System.Drawing.Bitmap Delete1 => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete1");
        public static System.Drawing.Bitmap Documento3 => (System.Drawing.Bitmap)ResourceManager.GetObject("Documento3");
        public static System.Drawing.Bitmap Documentos => (System.Drawing.Bitmap)ResourceManager.GetObject("Documentos");
        public static System.Drawing.Bitmap Download => (System.Drawing.Bitmap)ResourceManager.GetObject("Download");
        public static System.Drawing.Bitmap Edit48x48 => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit48x48");
        public static System.Drawing.Bitmap Error => (System.Drawing.Bitmap)ResourceManager.GetObject("Error");
        public static System.Drawing.Bitmap Excel__2_ => (System.Drawing.Bitmap)ResourceManager.GetObject("Excel__2_");
        public static System.Drawing.Bitmap Fatura => (System.Drawing.Bitmap)ResourceManager.GetObject("Fatura");
        public static System.Drawing.Bitmap Imprimir => (System.Drawing.Bitmap)ResourceManager.GetObject("Imprimir");
        public static System.Drawing.Bitmap Imprimir32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Imprimir32_32");
        public static System.Drawing.Bitmap ItemNF => (System.Drawing.Bitmap)ResourceManager.GetObject("ItemNF");
        public static System.Drawing.Bitmap Legendas_16px => (System.Drawing.Bitmap)ResourceManager.GetObject("Legendas_16px");
        public static System.Drawing.Bitmap Log_Off => (System.Drawing.Bitmap)ResourceManager.GetObject("Log_Off");
        public static System.Drawing.Bitmap LogoutVST1 => (System.Drawing.Bitmap)ResourceManager.GetObject("LogoutVST1");
        public static System.Drawing.Bitmap LoteProd => (System.Drawing.Bitmap)ResourceManager.GetObject("LoteProd");
        public static System.Drawing.Bitmap Med5 => (System.Drawing.Bitmap)ResourceManager.GetObject("Med5");
        public static System.Drawing.Bitmap Menu => (System.Drawing.Bitmap)ResourceManager.GetObject("Menu");
        public static System.Drawing.Bitmap NFE => (System.Drawing.Bitmap)ResourceManager.GetObject("NFE");
        public static System.Drawing.Bitmap Ok16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Ok16x16");
        public static System.Drawing.Bitmap Orcamento => (System.Drawing.Bitmap)ResourceManager.GetObject("Orcamento");
        public static System.Drawing.Bitmap PaineldeControle => (System.Drawing.Bitmap)ResourceManager.GetObject("PaineldeControle");
        public static System.Drawing.Bitmap Pesquisa => (System.Drawing.Bitmap)ResourceManager.GetObject("Pesquisa");
        public static System.Drawing.Bitmap Processar => (System.Drawing.Bitmap)ResourceManager.GetObject("Processar");
        public static System.Drawing.Bitmap SaveVST => (System.Drawing.Bitmap)ResourceManager.GetObject("SaveVST");
        public static System.Drawing.Bitmap SelectAll => (System.Drawing.Bitmap)ResourceManager.GetObject("SelectAll");
        public static System.Drawing.Bitmap Symbol_DeleteVST => (System.Drawing.Bitmap)ResourceManager.GetObject("Symbol_DeleteVST");
        public static System.Drawing.Bitmap Symbol_RefreshVST => (System.Drawing.Bitmap)ResourceManager.GetObject("Symbol_RefreshVST");
        public static System.Drawing.Bitmap Total => (System.Drawing.Bitmap)ResourceManager.GetObject("Total");
        public static System.Drawing.Bitmap Usuarios128 => (System.Drawing.Bitmap)ResourceManager.GetObject("Usuarios128");
        public static System.Drawing.Bitmap _16X16Chat => (System.Drawing.Bitmap)ResourceManager.GetObject("_16X16Chat");
        public static System.Drawing.Bitmap _24X24 => (System.Drawing.Bitmap)ResourceManager.GetObject("_24X24");
        public static System.Drawing.Bitmap _24X24Busca => (System.Drawing.Bitmap)ResourceManager.GetObject("_24X24Busca");
        public static System.Drawing.Bitmap _24X24Confirm => (System.Drawing.Bitmap)ResourceManager.GetObject("_24X24Confirm");
        public static System.Drawing.Bitmap _24X24LoginVST => (System.Drawing.Bitmap)ResourceManager.GetObject("_24X24LoginVST");
        public static System.Drawing.Bitmap _24X24Novo => (System.Drawing.Bitmap)ResourceManager.GetObject("_24X24Novo");
        public static System.Drawing.Bitmap _48X48Fpop => (System.Drawing.Bitmap)ResourceManager.GetObject("_48X48Fpop");
        public static System.Drawing.Bitmap _6943_128x128 => (System.Drawing.Bitmap)ResourceManager.GetObject("_6943_128x128");
        public static DevExpress.Utils.Svg.SvgImage actions_add => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("actions_add");
        public static DevExpress.Utils.Svg.SvgImage actions_edit => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("actions_edit");
        public static DevExpress.Utils.Svg.SvgImage actions_send => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("actions_send");
        public static System.Drawing.Bitmap add_32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("add_32_32");
        public static System.Drawing.Bitmap bloqueio_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("bloqueio_48");
        public static DevExpress.Utils.Svg.SvgImage bo_department => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("bo_department");
        public static DevExpress.Utils.Svg.SvgImage bo_document => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("bo_document");
        public static DevExpress.Utils.Svg.SvgImage bo_mydetails => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("bo_mydetails");
        public static DevExpress.Utils.Svg.SvgImage bo_product_group => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("bo_product_group");
        public static DevExpress.Utils.Svg.SvgImage chart => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("chart");
        public static DevExpress.Utils.Svg.SvgImage charttype_bubble3d => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("charttype_bubble3d");
        public static System.Drawing.Bitmap cofiguracao32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("cofiguracao32_32");
        public static System.Drawing.Bitmap cog_32px => (System.Drawing.Bitmap)ResourceManager.GetObject("cog_32px");
        public static System.Drawing.Bitmap configuracao => (System.Drawing.Bitmap)ResourceManager.GetObject("configuracao");
        public static DevExpress.Utils.Svg.SvgImage criacao_relatorio => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("criacao_relatorio");
        public static DevExpress.Utils.Svg.SvgImage datalabels => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("datalabels");
        public static DevExpress.Utils.Svg.SvgImage date_time => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("date_time");
        public static DevExpress.Utils.Svg.SvgImage del => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("del");
        public static System.Drawing.Bitmap delete16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("delete16x16");
        public static System.Drawing.Bitmap delete_32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("delete_32_32");
        public static System.Drawing.Bitmap deletelist2_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("deletelist2_16x16");
        public static System.Drawing.Bitmap deletelist2_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("deletelist2_32x32");
        public static System.Drawing.Bitmap deletelist_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("deletelist_16x16");
        public static System.Drawing.Bitmap deletelist_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("deletelist_32x32");
        public static System.Drawing.Bitmap desbloqueio_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("desbloqueio_48");
        public static System.Drawing.Bitmap descrisao => (System.Drawing.Bitmap)ResourceManager.GetObject("descrisao");
        public static DevExpress.Utils.Svg.SvgImage dinheiro_fluxo_caixa1 => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("dinheiro_fluxo_caixa1");
        public static DevExpress.Utils.Svg.SvgImage dinheiro_negativo => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("dinheiro_negativo");
        public static DevExpress.Utils.Svg.SvgImage dinheiro_positivo => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("dinheiro_positivo");
        public static System.Drawing.Bitmap edit_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("edit_16x16");
        public static System.Drawing.Bitmap edit_32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("edit_32_32");
        public static System.Drawing.Bitmap edit_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("edit_32x32");
        public static DevExpress.Utils.Svg.SvgImage editquery => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("editquery");
        public static DevExpress.Utils.Svg.SvgImage electronics_desktopmac => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("electronics_desktopmac");
        public static DevExpress.Utils.Svg.SvgImage enablesearch1 => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("enablesearch1");
        public static DevExpress.Utils.Svg.SvgImage entrada_pedido => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("entrada_pedido");
        public static DevExpress.Utils.Svg.SvgImage entrada_pedido_manual => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("entrada_pedido_manual");
        public static System.Drawing.Bitmap excel => (System.Drawing.Bitmap)ResourceManager.GetObject("excel");
        public static DevExpress.Utils.Svg.SvgImage fecha_caixa => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("fecha_caixa");
        public static System.Drawing.Bitmap filter => (System.Drawing.Bitmap)ResourceManager.GetObject("filter");
        public static System.Drawing.Bitmap filtro_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("filtro_48");
        public static DevExpress.Utils.Svg.SvgImage financial => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("financial");
        public static System.Drawing.Bitmap folder_locked => (System.Drawing.Bitmap)ResourceManager.GetObject("folder_locked");
        public static System.Drawing.Bitmap impRank => (System.Drawing.Bitmap)ResourceManager.GetObject("impRank");
        public static System.Drawing.Bitmap info_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("info_16x16");
        public static DevExpress.Utils.Svg.SvgImage list_check => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("list_check");
        public static System.Drawing.Bitmap livro => (System.Drawing.Bitmap)ResourceManager.GetObject("livro");
        public static System.Drawing.Bitmap lixeira => (System.Drawing.Bitmap)ResourceManager.GetObject("lixeira");
        public static System.Drawing.Bitmap lock_alt => (System.Drawing.Bitmap)ResourceManager.GetObject("lock_alt");
        public static System.Drawing.Bitmap lock_unlock => (System.Drawing.Bitmap)ResourceManager.GetObject("lock_unlock");
        public static System.Drawing.Bitmap logo_maximus_gestao_farma_menor => (System.Drawing.Bitmap)ResourceManager.GetObject("logo_maximus_gestao_farma_menor");
        public static DevExpress.Utils.Svg.SvgImage managequeries => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("managequeries");
        public static System.Drawing.Icon maximus32x321 => (System.Drawing.Icon)ResourceManager.GetObject("maximus32x321");
        public static System.Drawing.Bitmap med1 => (System.Drawing.Bitmap)ResourceManager.GetObject("med1");
        public static DevExpress.Utils.Svg.SvgImage nfe_destinadas => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("nfe_destinadas");
        public static DevExpress.Utils.Svg.SvgImage nfe_icon => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("nfe_icon");
        public static System.Drawing.Bitmap novo => (System.Drawing.Bitmap)ResourceManager.GetObject("novo");
        public static DevExpress.Utils.Svg.SvgImage open2 => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("open2");
        public static System.Drawing.Bitmap pasta_com_setas => (System.Drawing.Bitmap)ResourceManager.GetObject("pasta_com_setas");
        public static DevExpress.Utils.Svg.SvgImage paste => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("paste");
        public static DevExpress.Utils.Svg.SvgImage pastespecial => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("pastespecial");
        public static DevExpress.Utils.Svg.SvgImage pies => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("pies");
        public static System.Drawing.Bitmap principio => (System.Drawing.Bitmap)ResourceManager.GetObject("principio");
        public static DevExpress.Utils.Svg.SvgImage productorderdetail_21 => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("productorderdetail_21");
        public static System.Drawing.Bitmap refresh2_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("refresh2_16x16");
        public static System.Drawing.Bitmap remove_filtro_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("remove_filtro_48");
        public static DevExpress.Utils.Svg.SvgImage save => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("save");
        public static System.Drawing.Bitmap save_32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("save_32_32");
        public static System.Drawing.Bitmap save_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("save_48");
        public static System.Drawing.Bitmap search_16px => (System.Drawing.Bitmap)ResourceManager.GetObject("search_16px");
        public static System.Drawing.Bitmap search_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("search_48");
        public static System.Drawing.Bitmap sped_fiscal_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("sped_fiscal_32");
        public static DevExpress.Utils.Svg.SvgImage task => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("task");
        public static System.Drawing.Bitmap unir => (System.Drawing.Bitmap)ResourceManager.GetObject("unir");
        public static DevExpress.Utils.Svg.SvgImage viewsettings => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("viewsettings");
    }
}
