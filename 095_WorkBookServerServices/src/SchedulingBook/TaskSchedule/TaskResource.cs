using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	/// <summary>
	/// A booking of a task (dbo.TaskRes: its id, its task and whether it is left out of the capacity calculation) as the client's TaskScheduleDomainContext reads it (written from its proxy entity).
	/// </summary>
	public class TaskResource
	{
		private int? _ResId;

		private bool _DropCapacityCalc;

		private int _TaskId;

		private int _TaskResId;

		[Column(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
		public bool DropCapacityCalc
		{
			get { return this._DropCapacityCalc; }
			set { this._DropCapacityCalc = value; }
		}

		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Key]
		[Column(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		[Column(Storage="_ResId", DbType="Int")]
		public int? ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}
	}
}
