/*
 * Exposes the TxAutoNo data-access entity through the ITxAutoNo interface. Every method builds a
 * fresh TxAutoNo_Entity for that single call, passes the arguments through unchanged and returns
 * the entity's result, so calls share no state. Records are keyed by the pair strTxTypeID and
 * strYearMonth, which View, GetDataTableByKey, ValueNext and ValueForward all take in that order.
 * Dispose only marks the object as disposed.
 */
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using System;
using System.Collections.Generic;
using System.Data;

namespace DORLAVEX.Business
{
	/// <summary>
	/// The disposal flag is the only instance field, so it is all that serialization stores.
	/// </summary>
	[Serializable()]

	public class ObjectTxAutoNo : ITxAutoNo
	{
		#region "Interface Function"

		/// <summary>
		/// Inserts, deletes and updates all report their outcome through the ReturnInfo that the
		/// entity builds.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.TxAutoNo objTxAutoNo)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.Insert(objTxAutoNo);
			}
		}

		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.TxAutoNo objTxAutoNo)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.Delete(objTxAutoNo);
			}
		}

		/// <summary>
		/// The condition string is forwarded unchanged, and nothing here validates or wraps it.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity();
			return objTempEntity.DeleteByWhere(strWhere);
		}

		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.TxAutoNo objTxAutoNo)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.Update(objTxAutoNo);
			}
		}

		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.TxAutoNo objTxAutoNo, bool blnView)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				objTempEntity.DataTableToProperty(dtTmp, intRow, objTxAutoNo, blnView);
			}
		}

		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.TxAutoNo objTxAutoNo)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.Save(objTxAutoNo);
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.SaveDataTable(dtSave);
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.TxAutoNo> lstData)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.SaveList(lstData);
			}
		}

		/// <summary>
		/// Both key parts are plain strings, so swapping strTxTypeID and strYearMonth still
		/// compiles; the order must match the parameter list.
		/// </summary>
		public DORLAVEX.Model.TxAutoNo View(string strTxTypeID, string strYearMonth)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.View(strTxTypeID, strYearMonth);
			}
		}

		public DataTable GetDataTableByKey(string strTxTypeID, string strYearMonth)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.GetDataTableByKey(strTxTypeID, strYearMonth);
			}
		}

		/// <summary>
		/// The field list, condition and ordering are passed to the entity as given.
		/// </summary>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
			}
		}

		public IList<DORLAVEX.Model.TxAutoNo> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
			}
		}

		/// <summary>
		/// strAndWhere travels together with both key parts, and the resulting string is returned
		/// unchanged.
		/// </summary>
		public string ValueNext(string strTxTypeID, string strYearMonth, string strAndWhere)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.ValueNext(strTxTypeID, strYearMonth, strAndWhere);
			}
		}

		public string ValueForward(string strTxTypeID, string strYearMonth, string strAndWhere)
		{
			using (DORLAVEX.DAL.TxAutoNo_Entity objTempEntity = new DORLAVEX.DAL.TxAutoNo_Entity())
			{
				return objTempEntity.ValueForward(strTxTypeID, strYearMonth, strAndWhere);
			}
		}

		#endregion
		#region "IDisposable Support"
		// 偵測多餘的呼叫
		private bool disposedValue = false;

		// IDisposable
		protected virtual void Dispose(bool disposing)
		{
			// The disposing branch is empty, so calling Dispose twice only sets the flag again.
			if (!this.disposedValue)
			{
				if (disposing)
				{
				}
			}
			this.disposedValue = true;
		}

		public void Dispose()
		{
			// 請勿變更此程式碼。在以上的 Dispose (disposing As Boolean) 中輸入清除程式碼。
			Dispose(true);
			// Suppresses finalization after an explicit Dispose, which matters only if a subclass
			// declares a finalizer.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
