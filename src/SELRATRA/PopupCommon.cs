/*
 * Declares PopupCommon, a PopupBase subclass with no members of its own.
 */
namespace SELRATRA {
    public class PopupCommon : PopupBase {
    }
}
