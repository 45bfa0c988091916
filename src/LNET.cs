namespace DR5000
{
	public class LNET
	{
		/// <summary>
		/// 0: the module reports no RailCom containers on LNET.
		/// </summary>
		public int RailComReport { get; set; }
	}
}
