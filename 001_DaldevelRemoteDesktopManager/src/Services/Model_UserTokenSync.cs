/*
 * Results of user challenge prompts: a text answer to a question, or a challenge with display name
 * and text.
 */
using Daldevel.RemoteDesktopManager.Resources;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IUserChallengeQuestionResult
    {
        bool Cancel { get; }
        string Response { get; }
    }

    public interface IUserChallengeResult
    {
        bool Cancel { get; }

        string FriendlyName { get; }

        string FriendlyText { get; }
    }
}
