/*
 * Event argument types that carry a message together with a timestamp: one holds a built
 * XmlMessage, the other a raw XML string with its XmlMessageSource.
 */
using System;

namespace RenraFen.Manitou.FepClasses
{
  #region XmlMessageEventArgs
  /// <summary>
  /// The parameterless constructor leaves TimeStamp at DateTime.MinValue and XmlMessage null until
  /// the properties are set.
  /// </summary>
  public class XmlMessageEventArgs : EventArgs
  {
    private DateTime m_TimeStamp;
    private XmlMessage m_XmlMessage;

    public XmlMessageEventArgs()
    {
    }

    public XmlMessageEventArgs(DateTime timeStamp, XmlMessage xmlMessage)
    {
      m_TimeStamp = timeStamp;
      m_XmlMessage = xmlMessage;
    }

    public DateTime TimeStamp
    {
      get
      {
        return m_TimeStamp;
      }
      set
      {
        m_TimeStamp = value;
      }
    }

    public XmlMessage XmlMessage
    {
      get
      {
        return m_XmlMessage;
      }
      set
      {
        m_XmlMessage = value;
      }
    }
  }
  #endregion

  #region XmlStringEventArgs
  /// <summary>
  /// Works like XmlMessageEventArgs but carries the XML as a string; the parameterless constructor
  /// leaves the string null and XmlMessageSource at its default value.
  /// </summary>
  public class XmlStringEventArgs : EventArgs
  {
    private DateTime m_TimeStamp;
    private XmlMessageSource m_XmlMessageSource;
    private string m_XmlMessage;

    public XmlStringEventArgs()
    {
    }

    public XmlStringEventArgs(DateTime timeStamp, XmlMessageSource xmlMessageSource, string xmlMessage)
    {
      m_TimeStamp = timeStamp;
      m_XmlMessageSource = xmlMessageSource;
      m_XmlMessage = xmlMessage;
    }

    public DateTime TimeStamp
    {
      get
      {
        return m_TimeStamp;
      }
      set
      {
        m_TimeStamp = value;
      }
    }

    public XmlMessageSource XmlMessageSource
    {
      get
      {
        return m_XmlMessageSource;
      }
      set
      {
        m_XmlMessageSource = value;
      }
    }

    public string XmlMessage
    {
      get
      {
        return m_XmlMessage;
      }
      set
      {
        m_XmlMessage = value;
      }
    }
  }
  #endregion
}
