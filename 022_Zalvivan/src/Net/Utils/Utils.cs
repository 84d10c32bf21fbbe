// The generated V1 "New*" models import this namespace; they use nothing from it (their helpers,
// e.g. NullHandlingSequenceEqual, live in Zalvivan.Net), so it is declared empty.
namespace Zalvivan.Net.Utils
{
}
