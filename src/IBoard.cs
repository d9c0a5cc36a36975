/// <summary>
/// Clipboard access of one platform.
/// </summary>
public interface IBoard
{
	void SetText(string str);

	string GetText();
}
