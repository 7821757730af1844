/// <summary>
/// Xito table input: the start button, chat, emoticons of InputManager as they are.
/// </summary>
public class XitoInputManager : InputManager
{
}
