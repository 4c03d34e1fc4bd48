/*
 * Exposes the project master data-access entity through the IProjectMaster interface. Every method
 * creates a new ProjectMaster_Entity, forwards its arguments unchanged and returns whatever the
 * entity returns, so no state is carried from one call to the next. Writes report back through
 * ReturnInfo, and reads return a model, a DataTable or a list. Where a using block wraps the call,
 * the entity is disposed only after the forwarded call has produced its return value. The object's
 * own Dispose does nothing beyond setting a flag.
 */
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using System;
using System.Collections.Generic;
using System.Data;

namespace DORLAVEX.Business
{
	/// <summary>
	/// Serializing this object carries only the disposal flag, which is its single instance field.
	/// </summary>
	[Serializable()]

	public class ObjectProjectMaster : IProjectMaster
	{
		#region "Interface Function"

		/// <summary>
		/// Each call gets its own entity, so one ObjectProjectMaster can serve many operations
		/// without them sharing an entity.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectMaster objProjectMaster)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.Insert(objProjectMaster);
			}
		}

		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectMaster objProjectMaster)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.Delete(objProjectMaster);
			}
		}

		/// <summary>
		/// strWhere is passed to the entity exactly as received; this method neither checks it nor
		/// adds anything to it.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity();
			return objTempEntity.DeleteByWhere(strWhere);
		}

		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectMaster objProjectMaster)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.Update(objProjectMaster);
			}
		}

		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectMaster objProjectMaster, bool blnView)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				objTempEntity.DataTableToProperty(dtTmp, intRow, objProjectMaster, blnView);
			}
		}

		/// <summary>
		/// Save, SaveDataTable and SaveList differ only in what they hand to the entity: one model,
		/// a whole DataTable or a list of models.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectMaster objProjectMaster)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.Save(objProjectMaster);
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.SaveDataTable(dtSave);
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProjectMaster> lstData)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.SaveList(lstData);
			}
		}

		public DORLAVEX.Model.ProjectMaster View(string strProjectID)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.View(strProjectID);
			}
		}

		public DataTable GetDataTableByKey(string strProjectID)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.GetDataTableByKey(strProjectID);
			}
		}

		/// <summary>
		/// All three strings reach the entity untouched, and an empty strWhere or strOrderBy is not
		/// replaced with a default here.
		/// </summary>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
			}
		}

		public IList<DORLAVEX.Model.ProjectMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
			}
		}

		/// <summary>
		/// The project key and the extra condition strAndWhere are forwarded together, and the
		/// returned string comes straight from the entity.
		/// </summary>
		public string ValueNext(string strProjectID, string strAndWhere)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.ValueNext(strProjectID, strAndWhere);
			}
		}

		public string ValueForward(string strProjectID, string strAndWhere)
		{
			using (DORLAVEX.DAL.ProjectMaster_Entity objTempEntity = new DORLAVEX.DAL.ProjectMaster_Entity())
			{
				return objTempEntity.ValueForward(strProjectID, strAndWhere);
			}
		}

		#endregion
		#region "IDisposable Support"
		// 偵測多餘的呼叫
		private bool disposedValue = false;

		// IDisposable
		protected virtual void Dispose(bool disposing)
		{
			// Repeated calls are harmless because the disposing branch is empty and the flag is
			// simply set to true again.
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
			// Stops the runtime from finalizing this object after an explicit Dispose, which only
			// has an effect if a subclass adds a finalizer.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
