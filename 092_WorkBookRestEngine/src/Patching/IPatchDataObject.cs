using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Patching
{
	/// <summary>
	/// IPatchDataObject<T> interface
	/// </summary>
	public interface IPatchDataObject<T> where T : new()
	{
		/// <summary>
		/// Current property
		/// </summary>
		T Current { get; set; }		/// <summary>
		/// Original property
		/// </summary>
		T Original { get; set; }		/// <summary>
		/// DisableTriggers property
		/// </summary>
		bool DisableTriggers { get; set; }
		/// <summary>
		/// The patched fields with their values converted to the fields' types (the keys left out)
		/// </summary>
		IReadOnlyDictionary<string, object> Patch { get; }
		/// <summary>
		/// AnyChanged method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		/// <returns>bool</returns>
		bool AnyChanged(Expression<Func<T, object>> filterColumn);
		/// <summary>
		/// AnyChanged method
		/// </summary>
		/// <param name="filterColumns">params Expression T, object[]</param>
		/// <returns>bool</returns>
		bool AnyChanged(params Expression<Func<T, object>>[] filterColumns);
		/// <summary>
		/// Changed method
		/// </summary>
		/// <typeparam name="TProperty"></typeparam>
		/// <param name="propertyExpression">Expression Func T, TProperty</param>
		/// <returns>bool</returns>
		bool Changed<TProperty>(Expression<Func<T, TProperty>> propertyExpression);
		/// <summary>
		/// CheckForAllowedChanges method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		void CheckForAllowedChanges(Expression<Func<T, object>> filterColumn);
		/// <summary>
		/// CheckForAllowedChanges method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		/// <param name="customEx">WorkBookException</param>
		void CheckForAllowedChanges<TException>(Expression<Func<T, object>> filterColumn, TException customEx) where TException : WorkBookException;
		/// <summary>
		/// CheckForDisallowedChanges method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		void CheckForDisallowedChanges(Expression<Func<T, object>> filterColumn);
		/// <summary>
		/// CheckForDisallowedChanges method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		/// <param name="customEx">WorkBookException</param>
		void CheckForDisallowedChanges<TException>(Expression<Func<T, object>> filterColumn, TException customEx) where TException : WorkBookException;
		/// <summary>
		/// Execute method
		/// </summary>
		/// <param name="refreshCurrentItem">bool</param>
		/// <returns>Task object</returns>
		Task<T> Execute(bool refreshCurrentItem = false);
		/// <summary>
		/// GetChangedFields method
		/// </summary>
		/// <returns>List string</returns>
		List<string> GetChangedFields();
		/// <summary>
		/// OriginalPropertyValueAsString method
		/// </summary>
		/// <param name="field">string</param>
		/// <returns>string</returns>
		string OriginalPropertyValueAsString(string field);
		/// <summary>
		/// Refresh method
		/// </summary>
		/// <param name="mode">RefreshMode</param>
		/// <returns></returns>
		Task Refresh(RefreshMode mode = RefreshMode.KeepCurrentValues);
		/// <summary>
		/// ResetField method
		/// </summary>
		/// <param name="fieldName">string</param>
		void ResetField(string fieldName);
		/// <summary>
		/// ResetField method
		/// </summary>
		/// <typeparam name="TProperty"></typeparam>
		/// <param name="propertyExpression">Expression Func T, TProperty</param>
		void ResetField<TProperty>(Expression<Func<T, TProperty>> propertyExpression);
		/// <summary>
		/// ResetFields method
		/// </summary>
		/// <param name="filterColumn">Expression Func T, object</param>
		void ResetFields(Expression<Func<T, object>> filterColumn);
	}
}
