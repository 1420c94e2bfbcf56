/// <summary>
/// Process-wide field whose block grid stays null until a caller assigns it.
/// </summary>
public class FieldAssistant {

	public static FieldAssistant main = new FieldAssistant();
	public Field field = new Field();
}

public class Field {

	public int[,] blocks;
}
