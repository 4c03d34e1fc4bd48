/*
 * ReturnInfo carries a business call's outcome back to the form: success defaults to true, the
 * message to empty, and the record count to -1 until the callee sets them.
 */
namespace DORLAVEX.Model
{
	/// <summary>
	/// 返回信息
	/// </summary>
	public class ReturnInfo
	{
		public int RtnRecordCount
		{
            get { return mRtnRecordCount; }
            set { mRtnRecordCount = value; }
        }
        
		public string RtnLastOperateInfo
		{
            get { return mRtnLastOperateInfo; }
            set { mRtnLastOperateInfo = value; }
        }
		      
		public bool RtnExecuteSuccess
		{
            get { return mRtnExecuteSuccess; }
            set { mRtnExecuteSuccess = value; }
        }

        #region //define global variable:

        private string mRtnLastOperateInfo = "";
        private bool mRtnExecuteSuccess = true;
        private int mRtnRecordCount = -1;
        #endregion
	}
}
