using System.Diagnostics;

namespace Artemis.Services;

/// <summary>
/// Shows user messages, exceptions and the message panels of the main window.
/// </summary>
public interface IShowMessageComponent
{
    /// <summary>
    /// messageType selects the severity of the message (error, warning, information).
    /// </summary>
    void ShowUserMessage(string message, TraceEventType messageType);

    /// <summary>
    /// The exception is shown to the user; logging is not part of this contract.
    /// </summary>
    void ShowException(Exception ex);
    
    /// <summary>
    /// Async variant of ShowUserMessage.
    /// </summary>
    Task ShowUserMessageAsync(string message, TraceEventType messageType);

    /// <summary>
    /// Async variant of ShowException.
    /// </summary>
    Task ShowExceptionAsync(Exception ex);

    /// <summary>
    /// Zobrazeni informacni zpravy u hlavniho okna
    /// </summary>
    /// <param name="message">Text v hlavicce zpravy</param>
    /// <param name="detail">Popis zpravy</param>
    /// <param name="messageIdent">Identicifakce zpravy pro jeji skryti</param>
    public void ShowInfoMessage(string message, string detail, string? messageIdent = null);

    /// <summary>
    /// Here detail is optional, unlike in the sync variant.
    /// </summary>
    Task ShowInfoMessageAsync(string message, string? detail = null, string? messageIdent = null);

    /// <summary>
    /// Zobrazeni varovne zpravy u hlavniho okna
    /// </summary>
    /// <param name="message">Text v hlavicce zpravy</param>
    /// <param name="detail">Popis zpravy</param>
    public void ShowWarningMessage(string message, string detail);

    /// <summary>
    /// Zobrazeni chybove zpravy u hlavniho okna
    /// </summary>
    /// <param name="message">Text v hlavicce zpravy</param>
    /// <param name="detail">Popis zpravy</param>
    public void ShowErrorMessage(string message, string detail);

    /// <summary>
    /// Zobrazeni kriticke zpravy u hlavniho okna
    /// </summary>
    /// <param name="message">Text v hlavicce zpravy</param>
    /// <param name="detail">Popis zpravy</param>
    void ShowCriticalMessage(string message, string detail);

    /// <summary>
    /// Skyri panel v hlavnim oknem se zpravou
    /// </summary>
    /// <param name="messageIdent"></param>
    void HideMessageByIdent(string messageIdent);

    /// <summary>
    /// Async variant of HideMessageByIdent; it hides only messages shown with the same
    /// messageIdent.
    /// </summary>
    Task HideMessageByIdentAsync(string messageIdent);
}
