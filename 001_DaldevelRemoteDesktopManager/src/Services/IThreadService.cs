/*
 * Runs actions through Execute or Invoke; Invoke has a force flag that defaults to false.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IThreadService : IService
	{
		void Execute(Action action);
		void Invoke(Action action, bool force = false);
	}
}
