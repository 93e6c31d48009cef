// Namespace that WebManMov, WebMovimentacao and WebOutrasS import; they use none of its classes.
namespace WebSNGPC.Classes
{
}
