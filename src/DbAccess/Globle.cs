namespace DbAccess
{
	// <summary>
	// Summary description for Globle.
	// </summary>
	public class Globle
	{
		public Globle()
		{
		}

		//返回字符串value用单引号包起来，主要用在sql语句中
		public static string AddSign(string FieldValue)
		{
			FieldValue="\'"+(FieldValue==null?null:FieldValue.Replace("\'","\'\'"))+"\'";
			return FieldValue;
		}

	}
}
