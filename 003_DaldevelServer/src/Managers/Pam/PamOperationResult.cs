/*
 * Reports the outcome of a PAM operation as a SaveResult plus an optional error message, created
 * through static factories. A factory passes a lambda such as () => MsgResources.X, and the
 * constructor uses the name of the accessed member as a resource key. If a translation exists for
 * that key, the text and the key are stored; otherwise the lambda's own value is stored and the
 * key is left empty.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.Server.ApiWrapper.Models.Resolver;
using System;
using System.Linq.Expressions;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.Server.Managers.Pam
{
	public class PamOperationResult
	{
		public PamOperationResult(SaveResult result, Expression<Func<string>> property)
		{
			Result = result;

			AssignMessageError(property);
		}

		public PamOperationResult(PamOperationResult other)
		{
			Result = other.Result;
			ErrorMessage = other.ErrorMessage;
			TranslationKey = other.TranslationKey;
		}

		/// <summary>
		/// Each read of this property builds a new instance. A null lambda yields no name, so the
		/// message and the key are both empty.
		/// </summary>
		public static PamOperationResult Failure
			=> new PamOperationResult(SaveResult.Failure, null);

		public static PamOperationResult Ok
			=> new PamOperationResult(SaveResult.Success, null);

		public static PamOperationResult NotFound()
			=> new PamOperationResult(SaveResult.NotFound, null);

		public static PamOperationResult NotFound(Expression<Func<string>> property)
			=> new PamOperationResult(SaveResult.NotFound, property);

		public SaveResult Result { get; private set; }

		public bool HasSucceeded => Result == SaveResult.Success;

		/// <summary>
		/// True for every result other than Success, so NotFound, Forbidden and InvalidData all
		/// count as failed.
		/// </summary>
		public bool HasFailed => !HasSucceeded;

		public string ErrorMessage { get; protected set; }

		public string TranslationKey { get; protected set; }

		#region Additional Results

		public static PamOperationResult Forbidden()
			=> Forbidden(() => MsgResources.PamInvalidDataWereProvided);

		public static PamOperationResult Forbidden(Expression<Func<string>> property)
			=> new PamOperationResult(SaveResult.Forbidden, property);

		public static PamOperationResult Error(Expression<Func<string>> property)
			=> new PamOperationResult(SaveResult.Failure, property);

		public static PamOperationResult InvalidData()
			=> InvalidData(() =>  MsgResources.PamInvalidDataWereProvided);

		public static PamOperationResult InvalidData(Expression<Func<string>> property)
			=> new PamOperationResult(SaveResult.InvalidData, property);

		private void AssignMessageError(Expression<Func<string>> property)
		{
			ErrorMessage = string.Empty;
			TranslationKey = String.Empty;

			var propertyName = GetPropertyName(property);

			// Reached when the lambda is null; both strings stay empty rather than null.
			if (propertyName is null)
			{
				return;
			}

			string translatedText = ResourcesResolver.GetValueFromKey(propertyName);

			if (!String.IsNullOrEmpty(translatedText))
			{
				ErrorMessage = translatedText;
				TranslationKey = propertyName;
			}
			else
			{
				// No translation was found, so the lambda is compiled and run. ErrorMessage gets,
				// for example, the current value of the resource property, and TranslationKey
				// stays empty.
				ErrorMessage = property.Compile().Invoke();
			}
		}

		private static string GetPropertyName(Expression<Func<string>> property)
		{
			var lambda = property as LambdaExpression;

			if (lambda is null)
			{
				return null;
			}

			MemberExpression memberExpression;

			// A conversion that wraps a member access is unwrapped. A constant body returns the
			// constant's text, or null for a null constant, and that text then serves as the
			// lookup key. Any other body shape, such as a method call, fails the cast with
			// InvalidCastException.
			if (lambda.Body is UnaryExpression)
			{
				memberExpression = (MemberExpression)((UnaryExpression)lambda.Body).Operand;

			}
			else if (lambda.Body is ConstantExpression)
			{
				return ((ConstantExpression)lambda.Body)?.Value?.ToString();
			}
			else
			{
				memberExpression = (MemberExpression)lambda.Body;
			}

			return memberExpression.Member.Name;
		}

		#endregion Additional Results
	}
}
