namespace SelroVia._FormsUtil
{
    /// <summary>
    /// The login that ConfigPermissao, ConfigPermADM and the screens ask for: EvveTia's login
    /// (user and password checked in DETNEW..Usuario), with the screen and function it is asked
    /// for shown in its title.
    /// </summary>
    public class FrmLogin : EvveTia.FrmLogin
    {
        public string Tela { get; set; }
        public string Funcao { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            Text = ("Login " + Tela + " " + Funcao).Trim();
            base.OnLoad(e);
        }
    }
}
