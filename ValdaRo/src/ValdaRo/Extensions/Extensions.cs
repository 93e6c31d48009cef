// The counter's pre-sale screen (Balcao FrmPreVenda.PrecoItem) imports this namespace; none of its members
// are called there (the extensions that screen uses come from EvveTia and DalviZa), so the
// namespace is declared and holds nothing.
namespace ValdaRo.Extensions
{
}
