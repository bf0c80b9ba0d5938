/*
 * Holds JavaScript text for filling in and submitting login forms in a web page. The pieces only
 * work in one order: GeneralFunctionsHeader (helpers, ending in an open try),
 * ScriptInitializationWithCookies (declares the state flags), any Exec fragments filled in with
 * string.Format, optionally ScriptSaveStateWithCookies, then GeneralFunctionsFooter. The flags
 * usernameSet, domainSet, passwordSet, submitDone and otpSet are shared by all fragments. Each
 * fill step therefore stops retrying once it succeeds, and a submit only fires after a username or
 * password was set. An RDM object with GetCookie, SetCookie and LogSilentError must exist in the
 * page when the script runs.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Every Exec constant doubles its braces as {{ and }} so string.Format emits single braces and
    /// only the numbered placeholders are replaced. Each argument is pasted as-is between single
    /// quotes in the script text. A value containing a quote therefore changes the JavaScript
    /// itself.
    /// </summary>
    public static class WebBrowserJavaScriptsConst
    {
        /// <summary>
        /// Format with {0} = password value and {1} = form id. Three strategies run in order: input
        /// tags in the main document, elements with class "input", then each frame and iframe. Each
        /// strategy runs only while passwordSet is still not true, so the first success stops the
        /// rest. If passwordSet was never declared, the first read throws a ReferenceError, which
        /// the footer's catch logs, ending the script.
        /// </summary>
        public const string ExecProcessPassword = @"
  if (passwordSet != true)
  {{
      passwordSet = ProcessPasswordByTagName(document, '{0}', '{1}')
  }}

  if (passwordSet != true)
  {{
      passwordSet = ProcessPasswordByClassName(document, '{0}', '{1}')
  }}

  if (passwordSet != true)
  {{
      passwordSet = ProcessFramesPassword('{0}', '{1}')
  }}
";

        /// <summary>
        /// Format with {0} = form id. The whole block is skipped unless a username or password was
        /// set. Four tries stop at the first click: input with type submit in the main document,
        /// button with type submit in the main document, then inputs and then buttons inside frames
        /// and iframes. An empty form id lets the first submit-typed element of each search be
        /// clicked.
        /// </summary>
        public const string ExecProcessSubmit = @"
  if (passwordSet == true || usernameSet == true)
  {{
    if (submitDone != true)
    {{
        submitDone = ProcessSubmitByTagName(document, 'input', '{0}')
    }}

    if (submitDone != true)
    {{
        submitDone = ProcessSubmitByTagName(document, 'button', '{0}')
    }}

    if (submitDone != true)
    {{
        submitDone = ProcessFramesSubmitByTagName('input', '{0}')
    }}

    if (submitDone != true)
    {{
        submitDone = ProcessFramesSubmitByTagName('button', '{0}')
    }}
  }}
";

        /// <summary>
        /// Format with {0} = control id and {1} = form id. The main document is tried before
        /// frames, and each attempt is guarded again because the first one may already have set
        /// submitDone. ProcessSubmitById first clicks any element whose id matches, without
        /// checking the form. Only its fallback by name attribute applies the form check.
        /// </summary>
        public const string ExecProcessSubmitWithId = @"
  if ((passwordSet == true || usernameSet == true) && submitDone != true)
  {{
    submitDone = ProcessSubmitById(document, '{0}', '{1}')
  }}

  if ((passwordSet == true || usernameSet == true) && submitDone != true)
  {{
    submitDone = ProcessFramesSubmitById('{0}', '{1}')
  }}
";

        /// <summary>
        /// Format with {0} = username value and {1} = form id. The search order and
        /// stop-at-first-success rule match the password fragment. The username helpers fill the
        /// input just before a password field, so they find nothing on a page without a password
        /// input.
        /// </summary>
        public const string ExecProcessUserName = @"
  if (usernameSet != true)
  {{
      usernameSet = ProcessUserNameByTagName(document, '{0}', '{1}')
  }}

  if (usernameSet != true)
  {{
      usernameSet = ProcessUserNameByClassName(document, '{0}', '{1}')
  }}

  if (usernameSet != true)
  {{
      usernameSet = ProcessFramesUserName('{0}', '{1}')
  }}
";

        /// <summary>
        /// Format with {0} = control id, {1} = value, {2} = flag prefix and {3} = form id. Note
        /// that {2} and {3} are not in call order. The prefix is joined to "Set" to name the flag,
        /// so it must match a variable declared by the initialization. For example, {2} = "otp"
        /// gives if (otpSet != true) { otpSet = ProcessValueById(document, 'id', 'value', 'form')
        /// }. With a non-empty form id, ProcessValueById looks up
        /// document.forms[formid][controlId]. If that form is absent the lookup throws and is
        /// caught, and the search falls back to getElementsByName.
        /// </summary>
        public const string ExecProcessValueById = @"
  if ({2}Set != true)
  {{
    {2}Set = ProcessValueById(document, '{0}', '{1}', '{3}')
  }}

  if ({2}Set != true)
  {{
    {2}Set = ProcessFramesValueById('{0}', '{1}', '{3}')
  }}
";

        /// <summary>
        /// Declares the five flags by reading cookies, so steps done on an earlier load of the page
        /// are skipped on the next one. Any cookie value other than the string 'true', including a
        /// missing cookie, reads as false. The flags start out false, and every fill and submit
        /// step runs. This must come after the header and before any Exec fragment, because the
        /// fragments read these variables.
        /// </summary>
        public const string ScriptInitializationWithCookies = @"
var usernameSet = RDM.GetCookie('usernameSet') == 'true';
var domainSet   = RDM.GetCookie('domainSet')  == 'true';
var passwordSet = RDM.GetCookie('passwordSet') == 'true';
var submitDone  = RDM.GetCookie('submitDone')  == 'true';
var otpSet  = RDM.GetCookie('otpSet')  == 'true';
";

        /// <summary>
        /// Writes all five flags back through RDM.SetCookie, so a later run that starts with
        /// ScriptInitializationWithCookies resumes where this one stopped. It has to come after the
        /// Exec fragments so that it saves their results. It also reads every flag, so it fails if
        /// the initialization fragment was left out.
        /// </summary>
        public const string ScriptSaveStateWithCookies = @"
RDM.SetCookie('usernameSet', usernameSet);
RDM.SetCookie('domainSet', domainSet);
RDM.SetCookie('passwordSet', passwordSet);
RDM.SetCookie('submitDone', submitDone);
RDM.SetCookie('otpSet', otpSet);
";

        /// <summary>
        /// Shared helpers. The constant ends with an open "try {". The Exec fragments go between it
        /// and GeneralFunctionsFooter, which closes the block. The loops use undeclared counters
        /// such as i, so they are globals shared between functions. The username search starts at
        /// index 1 and fills the input just before the first password field. The submit-by-tag
        /// search starts at 0, so the first matching tag can be clicked. An empty form id
        /// accepts any element. Otherwise the element must sit inside a form whose id or name
        /// matches, ignoring case.
        /// </summary>
        public const string GeneralFunctionsHeader = @"
var EMPTY_STRING = '';

var IS_DEBUG = false;

function Click(element)
{
    if(element)
    {
        var eventObj = new MouseEvent('click',
        {
            bubbles: true,
            cancelable: true
        });

        element.dispatchEvent(eventObj);
    }
}

function DebugAlert(message)
{
    if (IS_DEBUG)
    {
        alert(message);
    }
}

function ToLowerCase(item)
{
  if (item === null) { return EMPTY_STRING }

  if (item === undefined) { return EMPTY_STRING }

  return item.toLowerCase();
}

function SetElementValue(element, value)
{
  element.value = value; 
  try {element.setAttribute('value', value);} catch(err){}
  try {element.onchange();                  } catch(err){}
  element.background += '#ADD8E6';
}

function GetframeDocument(frame_object) 
{
  var frameDoc = frame_object.contentDocument ? frame_object.contentDocument : frame_object.contentWindow.document;

  if (frameDoc !== null && frameDoc !== undefined)
  {
    return frameDoc;
  }

  try
  {
    var frameDoc2 = frame_object.window.contentDocument ? frame_object.window.contentDocument : frame_object.window.document;

    if (frameDoc2 !== null && frameDoc2 !== undefined)
    {
      return frameDoc2;
    }
  }
  catch(err)
  {
  }

  return undefined;
}

function ShowAttributes(title, item)
{
  var message = EMPTY_STRING;
  for (i = 0; i < item.attributes.length; i++)
  {
    message = message + item.attributes[i].name + '=' + item.getAttribute(item.attributes[i].name) + ', ';
  }
  alert(title+' : '+message);
}

function ValidateElement(element, formId)
{
  try
  {
    if (formId == EMPTY_STRING)
    {
      return true;
    }

    if (element !== null && (ToLowerCase(element.tagName) == 'input' || ToLowerCase(element.tagName) == 'span'))
    {
      var elementType = element.getAttribute('type');
      if (ToLowerCase(elementType) == 'hidden')
      {
        return false;
      }
    }

    while (element !== null)
    {
      if ( (ToLowerCase(element.id) == ToLowerCase(formId) || ToLowerCase(element.name) == ToLowerCase(formId) )
            && ToLowerCase(element.tagName) == 'form')
      {
         return true;
      }

      element = element.parentElement;
    }
  }
  catch(err)
  {
  }

  return false;
}

function ProcessUserNameByClassName(oneDocument, usernameValue, formid)
{
  var elementsByClassName = oneDocument.getElementsByClassName('input');
  for (i = 1; i < elementsByClassName.length; i++)
  {
    try
    {
      var element = elementsByClassName[i];
      var elementType = element.getAttribute('type');

      if (elementType.toLowerCase() == 'password')
      {
        var usernamePosition = i - 1;
        if (ValidateElement(elementsByClassName[usernamePosition], formid) === true)
        {
          SetElementValue(elementsByClassName[usernamePosition], usernameValue);
          return true;
        }
      }
    }
    catch(err)
    {
      continue;
    }
  }
  return false;
}

function ProcessUserNameByTagName(oneDocument, usernameValue, formid)
{
  var elementsByTagName = oneDocument.getElementsByTagName('input');
  for (i = 1; i < elementsByTagName.length; i++)
  {
    try
    {
      var element = elementsByTagName[i];
      var elementType = element.getAttribute('type');

      if (elementType.toLowerCase() == 'password')
      {
        var usernamePosition = i - 1;
        if (ValidateElement(elementsByTagName[usernamePosition], formid) === true)
        {
          SetElementValue(elementsByTagName[usernamePosition], usernameValue);
          return true;
        }
      }
    }
    catch(err)
    {
      continue;
    }
  }
  return false;
}

function ProcessFramesPassword(passwordValue, formId)
{
  var frames = document.getElementsByTagName('frame');
  for (frameNo = 0; frameNo < frames.length; frameNo++)
  {
    try
    {
      if (ProcessPasswordByTagName(GetframeDocument(frames[frameNo]), passwordValue, formId) === true)
      {
        return true;
      }

      if (ProcessPasswordByClassName(GetframeDocument(frames[frameNo]), passwordValue, formId) === true)
      {
        return true;
      }
    }
    catch (err)
    {
    }
  }

  frames = document.getElementsByTagName('iframe');
  for (iFrameNo = 0; iFrameNo < frames.length; iFrameNo++)
  {
    try
    {
      if (ProcessPasswordByTagName(GetframeDocument(frames[iFrameNo]), passwordValue, formId) === true)
      {
        return true;
      }

      if (ProcessPasswordByClassName(GetframeDocument(frames[iFrameNo]), passwordValue, formId) === true)
      {
        return true;
      }
    }
    catch (err)
    {
    }
  }

  return false;
}

function ProcessFramesSubmitById(controlId, formid)
{
  var frames = document.getElementsByTagName('frame');
  for (frameNo = 0; frameNo < frames.length; frameNo++)
  {
    try
    {
      if (ProcessSubmitById(GetframeDocument(frames[frameNo]), controlId, formid) === true)
      {
        return true;
      }
    }
    catch (err)
    {
    }
  }

  frames = document.getElementsByTagName('iframe');
  for (iFrameNo = 0; iFrameNo < frames.length; iFrameNo++)
  {
    try
    {
      if (ProcessSubmitById(GetframeDocument(frames[iFrameNo]), controlId, formid) === true)
      {
        return true;
      }
    }
    catch (err)
    {
    }
  }

  return false;
}

function ProcessFramesSubmitByTagName(tagName, formid)
{
  var frames = document.getElementsByTagName('frame');
  for (frameNo = 0; frameNo < frames.length; frameNo++)
  {
    try
    {
      if (ProcessSubmitByTagName(GetframeDocument(frames[frameNo]), tagName, formid) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  frames = document.getElementsByTagName('iframe');
  for (iFrameNo = 0; iFrameNo < frames.length; iFrameNo++)
  {
    try
    {
      if (ProcessSubmitByTagName(GetframeDocument(frames[iFrameNo]), tagName, formid) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  return false;
}

function ProcessFramesUserName(usernameValue, formId)
{
  var frames = document.getElementsByTagName('frame');
  for (frameNo = 0; frameNo < frames.length; frameNo++)
  {
    try
    {
      if (ProcessUserNameByTagName(GetframeDocument(frames[frameNo]), usernameValue, formId) === true)
      {
        return true;
      }

      if (ProcessUserNameByClassName(GetframeDocument(frames[frameNo]), usernameValue, formId) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  frames = document.getElementsByTagName('iframe');
  for (iFrameNo = 0; iFrameNo < frames.length; iFrameNo++)
  {
    try
    {
      if (ProcessUserNameByTagName(GetframeDocument(frames[iFrameNo]), usernameValue, formId) === true)
      {
        return true;
      }

      if (ProcessUserNameByClassName(GetframeDocument(frames[iFrameNo]), usernameValue, formId) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  return false;
}

function ProcessFramesValueById(controlId, controlValue, formid)
{
  var frames = document.getElementsByTagName('frame');
  for (frameNo = 0; frameNo < frames.length; frameNo++)
  {
    try
    {
      if (ProcessValueById(GetframeDocument(frames[frameNo]), controlId, controlValue, formid) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  frames = document.getElementsByTagName('iframe');
  for (iFrameNo = 0; iFrameNo < frames.length; iFrameNo++)
  {
    try
    {
      if (ProcessValueById(GetframeDocument(frames[iFrameNo]), controlId, controlValue, formid) === true)
      {
        return true;
      }
    }
    catch(err)
    {
    }
  }

  return false;
}

function ProcessPasswordByClassName(oneDocument, passwordValue, formid)
{
  var elementsByClassName = oneDocument.getElementsByClassName('input');     
  for (i = 0; i < elementsByClassName.length; i++)
  {
    try
    {
      var element = elementsByClassName[i];
      var elementType = element.getAttribute('type');

      if (elementType.toLowerCase() == 'password')
      {
        if (ValidateElement(element, formid) === true)
        {
          SetElementValue(element, passwordValue);
          return true;
        }
      }
    }
    catch(err)
    {
      continue;
    }
  }
  return false;
}

function ProcessPasswordByTagName(oneDocument, passwordValue, formid)
{
  var elementsByTagName = oneDocument.getElementsByTagName('input');
  for (i = 0; i < elementsByTagName.length; i++)
  {
    try
    {
      var element = elementsByTagName[i];
      var elementType = element.getAttribute('type');

      if (elementType.toLowerCase() == 'password')
      {
        if (ValidateElement(element, formid) === true)
        {
          SetElementValue(element, passwordValue);
          return true;
        }
      }
    }
    catch(err)
    {
      continue;
    }
  }
  return false;
}

function ProcessSubmitById(oneDocument, controlId, formid)
{
  if (submitDone !== true)
  {
    var id_submit = oneDocument.getElementById(controlId);
    if (id_submit !== null)
    {
      Click(id_submit);
      return true;
    }
  }

  if (submitDone !== true)
  {
    var names_submit = oneDocument.getElementsByName(controlId);
    if (names_submit !== null)
    {
      for (i = 0; i < names_submit.length; i++)
      {
        if (ValidateElement(names_submit[i], formid) === true)
        {
          Click(names_submit[i]);
          return true;
        }
      }
    }
  }
  
  return false;
}

function ProcessSubmitByTagName(oneDocument, tagName, formid)
{
  var elementsByTagName = oneDocument.getElementsByTagName(tagName);    
  for (elementNo = 0; elementNo < elementsByTagName.length; elementNo++)
  {
    try
    {
      var element = elementsByTagName[elementNo];
      var elementType = element.getAttribute('type');
      if (elementType.toLowerCase() == 'submit')
      {
        if (ValidateElement(element, formid) === true)
        {
          Click(element);
          return true;
        }
      }
    }
    catch(err)
    {
      continue;
    }
  }
  return false;
}

function ProcessValueById(oneDocument, controlId, controlValue, formid)
{
  try
  {
    var elementById;
    if (formid == EMPTY_STRING)
    {
      elementById = oneDocument.getElementById(controlId); 
    }
    else
    {
      elementById = oneDocument.forms[formid][controlId]; 
    }

    if (elementById !== null) 
    {
      if (ValidateElement(elementById, formid) === true)
      {
        SetElementValue(elementById, controlValue);
        return true;
      }
    }
  }
  catch(err)
  {
  }

  try
  {
    var elementNames = oneDocument.getElementsByName(controlId); 
    if (elementNames === null)  
    {
       return false;
    }

    for (i = 0; i < elementNames.length; i++)
    {
      var elementName = elementNames[i];
      if (ValidateElement(elementName, formid) === true)
      {
        SetElementValue(elementName, controlValue);
        return true;
      }
    }

  }
  catch(err)
  {
  }

  return false;
}

try
{
";
        /// <summary>
        /// Closes the try block that GeneralFunctionsHeader leaves open. Any error thrown by the
        /// helpers or fragments in between is reported through RDM.LogSilentError with the prefix
        /// 'WebBrowser Main:' instead of reaching the page. The header and footer contain single,
        /// undoubled braces, so they are meant to be joined around the formatted fragments as-is.
        /// Passing either through string.Format would throw a FormatException.
        /// </summary>
        public const String GeneralFunctionsFooter = @"
}
catch(err)
{
  RDM.LogSilentError('WebBrowser Main:'+err);
}
";
    }
}
