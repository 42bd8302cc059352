/*
 * Exceptions raised against a specific row, each with a message from the resource strings.
 */
using Soneta.Business;
using dorbenor.timetracking.core;


namespace dorbenor.timetracking.Utils
{
	public class DefinicjaWnioskuException : RowException
	{
		public DefinicjaWnioskuException(IRow row)
			: base(row, Strings.Exc_DefinicjaWnioskuException)
		{ }
	}

	public class AutoTaskException : RowException
	{
		public AutoTaskException(IRow row) : base(row, Strings.Exc_AutoTaskException) { }
  }

  public class BrakDzialuException : RowException
  {
    /// <summary>
    /// The message resource is a format string filled with the supplied name.
    /// </summary>
    public BrakDzialuException(IRow row,string nazwa) : base(row, string.Format(Strings.Exc_BrakDzialuException, nazwa)) { }
  }
}
