using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
// using WorkBook.Shared.Exceptions.Exceptions; (namespace held by no part)

namespace WorkBook.RestEngine.Patching;

/// <summary>
/// Class used to build a dictionary to be used as patch on an object
/// </summary>
/// <typeparam name="T"></typeparam>
public class ObjectPatchBuilder<T>
	where T : class, new()
{
	private readonly Dictionary<string, string> _changes = new();

	/// <summary>
	/// Creates a dictionary of all properties in the object using reflection
	/// </summary>
	/// <param name="changes"></param>
	/// <returns></returns>
	public static Dictionary<string, string> Build(Expression<Func<T>> changes)
	{
		// Shorthand for new builder, With(changes), then Build().
		return new ObjectPatchBuilder<T>()
			.With(changes)
			.Build();
	}

	/// <summary>
	/// Manually add properties to the patch. Some properties might fail if the type is not easily deserializable from string.
	/// </summary>
	/// <param name="expr">Expression used to create the patchMemberBinding</param>
	/// <returns></returns>
	/// <exception cref="ArgumentException"></exception>
	public ObjectPatchBuilder<T> With(Expression<Func<T>> expr)
	{
		// Expects a form like () => new T { A = 1, B = x }. Each bound value is evaluated now and
		// serialized to a string.
		if (expr?.Body is not MemberInitExpression me) throw new ArgumentException("Not a MemberInitExpression");
		foreach (var patchMemberBinding in me.Bindings)
		{
			if (patchMemberBinding.Member is not PropertyInfo prop) throw new ArgumentException("Invalid expression");

			var value = patchMemberBinding.GetValue();
			// If the same property is bound again, the later value overwrites the earlier one.
			_changes[patchMemberBinding.Member.Name] = PatchFieldValueSerializer.ToString(prop, value);
		}
		return this;
	}

	/// <summary>
	/// Convenient way of adding properties to the patch with type safety.
	/// </summary>
	/// <typeparam name="TProperty"></typeparam>
	/// <param name="propertyExpression"></param>
	/// <param name="value"></param>
	/// <param name="valueTransformer">Used when value is not a string for example when patchiong with datetime as type of TProperty. The delegat will transform the </param>
	/// <returns></returns>
	/// <exception cref="ArgumentException"></exception>
	public ObjectPatchBuilder<T> With<TProperty>(Expression<Func<T, TProperty>> propertyExpression, TProperty value, Func<TProperty, string>? valueTransformer = null)
	{
		if (propertyExpression.Body is not MemberExpression member)
		{
			throw new ArgumentException("Invalid property expression.", nameof(propertyExpression));
		}
		if (member.Member is not PropertyInfo propertyInfo) throw new ArgumentException("Provided expression is not a property expression");
		var key = propertyInfo.Name;
		// When a transformer is given, its string is stored as it is and PatchFieldValueSerializer
		// is not used.
		_changes[key] = valueTransformer != null ? valueTransformer(value) : PatchFieldValueSerializer.ToString(propertyInfo, value);
		return this;
	}

	/// <summary>
	/// Builds the changes dictionary. Validates that all property names matches T
	/// </summary>
	/// <returns></returns>
	/// <exception cref="WorkBookPrefedientException"></exception>
	public Dictionary<string, string> Build()
	{
		// Property names are checked against T before anything is returned. The copy means later
		// With calls do not alter a dictionary already returned.
		PatchDictionary<T>.ValidatePatch(PatchTypeDefinition<T>.Read(), _changes);
		return new Dictionary<string, string>(_changes);
	}
}
