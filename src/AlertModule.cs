using VelteLix;

/// <summary>
/// The game's confirm dialog: it holds the question and the handlers of its two answers.
/// </summary>
public class AlertModule
{
	private static AlertModule _instance;

	public string message = string.Empty;
	public Dispatcher.Method onYes;
	public Dispatcher.Method onNo;

	public static AlertModule instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new AlertModule();
			}
			return _instance;
		}
	}

	public void confirm(string text, Dispatcher.Method yes, Dispatcher.Method no)
	{
		message = text;
		onYes = yes;
		onNo = no;
	}
}
