/// <summary>
/// Process-wide session state: a match counter starting at zero.
/// </summary>
public class SessionAssistant {

	public static SessionAssistant main = new SessionAssistant();
	public int matchCount;
}
