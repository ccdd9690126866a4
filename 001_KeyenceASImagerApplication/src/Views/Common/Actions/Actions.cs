// MainWindow names this namespace (the alias CommonAction) but holds no type from it yet; the
// declaration keeps that alias resolvable.
namespace Keyence.AS.ImagerApplication.Views.Common.Actions
{
}
