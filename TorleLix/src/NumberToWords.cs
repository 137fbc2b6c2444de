/// <summary>
/// Holds six private string fields and three int fields, which default to null and zero.
/// </summary>
public class NumberToWords
{
	private string currStr;
	private string finalStr;
	private string paramStr;
	private int counter;
	private string strR;
	private string strL;
	private int cutFrom;
	private int lvl;
	private string paiseStr;
}
