/*
 * Extends PamOperationResult with a typed Data payload and typed versions of its factories.
 * Callers that return PamOperationResultData<T> get the same SaveResult and message handling.
 */
using System;
using System.Linq.Expressions;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.Server.Managers.Pam
{
	public class PamOperationResultData<T> : PamOperationResult
	{
		public PamOperationResultData(SaveResult result, Expression<Func<string>> property) : base(result, property)
		{
		}

		public PamOperationResultData(SaveResult result, T data, Expression<Func<string>> property) : base(result, property)
		{
			Data = data;
		}

		/// <summary>
		/// Copies the result, message and key from any result and leaves Data at default(T), which
		/// lets a non-generic failure be passed on as a typed one.
		/// </summary>
		public PamOperationResultData(PamOperationResult baseObject) : base(baseObject)
		{
		}

		public T Data { get; set; }

		/// <summary>
		/// The only factory that fills Data.
		/// </summary>
		public static PamOperationResultData<T> Successful(T data)
			=> new PamOperationResultData<T>(SaveResult.Success, data, null);

		public static PamOperationResultData<T> Failure
			=> new PamOperationResultData<T>(SaveResult.Failure, null);

		/// <summary>
		/// Unlike the base Forbidden() method, this property passes no lambda, so ErrorMessage
		/// stays empty.
		/// </summary>
		public static PamOperationResultData<T> Forbidden
			=> new PamOperationResultData<T>(SaveResult.Forbidden, null);

		public static PamOperationResultData<T> Ok
			=> new PamOperationResultData<T>(SaveResult.Success, null);

		public static PamOperationResultData<T> NotFound()
			=> new PamOperationResultData<T>(SaveResult.NotFound, null);

		public static PamOperationResultData<T> NotFound(Expression<Func<string>> property)
			=> new PamOperationResultData<T>(SaveResult.NotFound, property);

		#region Additional Results

		public static new PamOperationResultData<T> Error(Expression<Func<string>> property)
			=> new PamOperationResultData<T>(SaveResult.Failure, property);

		public static new PamOperationResultData<T> InvalidData(Expression<Func<string>> property)
			=> new PamOperationResultData<T>(SaveResult.InvalidData, property);

		#endregion Additional Results
	}
}
