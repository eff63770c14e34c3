/*
 * Reads and edits per-user study notes kept in one XML document obtained as text from
 * SqlHelper.GetXml. Every method parses the whole text again, finds the user element whose UserID
 * attribute equals userId, and treats that user's third child as the container of note elements.
 * The reading methods map each note's NotesID, NotesTitle and NotesTime attributes and its inner
 * text onto a NotesModel. The writing methods edit the parsed document and then hand its full
 * OuterXml to SqlHelper.SetXml, so every call is a whole-document load, modify and save.
 * Overlapping writers each save their own copy, and the later save wins.
 */
#region
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using ZalneRia.Model;

#endregion

namespace ZalneRia.BLL
{
    public class NotesBLL
    {
        #region 获取学习笔记列表（用于学科课程）

        /// <summary>
        ///     获取学习笔记列表（用于学科课程）
        /// </summary>
        /// <returns>List</returns>
        public static List<NotesModel> GetStudyNotesList(string userId )
        {
            // An unknown userId, or a user with no notes, gives an empty list rather than null.
            var lstNotes = new List<NotesModel>();

            try
            {
                var xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                // Position-based layout: users are the children of Platform's second child, and
                // each user's notes sit under that user's third child. A missing Platform or a
                // non-element node here throws, and the catch returns null.
                var nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    var xe = (XmlElement) xn;
                    // This is an exact, case-sensitive string comparison, so an ID that differs
                    // only in case or whitespace matches no user.
                    if (userId== xe.GetAttribute("UserID"))
                    {
                        // A user element with fewer than three children makes Item(2) null, so
                        // this line throws and the method returns null.
                        XmlNodeList noteNodes = xe.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode xn2 in noteNodes)
                        {
                            // Only element nodes cast; a comment node among the notes throws here,
                            // so the whole result becomes null.
                            XmlElement xe2 = (XmlElement) xn2;
                            var notes = new NotesModel();
                            notes.NotesID = xe2.GetAttribute("NotesID");
                            notes.NotesTitle = xe2.GetAttribute("NotesTitle");
                            notes.NotesContent = xe2.InnerText;
                            notes.NotesTime = xe2.GetAttribute("NotesTime");
                            lstNotes.Add(notes);
                        }
                    }
                }
            }
            catch
            {
                lstNotes = null;
            }

            // On an exception null is returned, not the notes collected before the failure.
            return lstNotes;
        }

        #endregion

        #region 根据ID获得学习笔记

        /// <summary>
        ///     根据ID获得学习笔记
        /// </summary>
        /// <param name="NotesID">笔记ID</param>
        /// <returns>NotesModel</returns>
        public static NotesModel GetStudyNotesByID(string userId, string NotesID)
        {
            // Starting from an empty model means an unknown user or note ID returns an object with
            // unset fields rather than null, so callers must check the fields to tell "not found"
            // from "found".
            var notes = new NotesModel();

            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                XmlNodeList nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    XmlElement xe = (XmlElement) xn;
                    if (userId == xe.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xe.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode xn2 in noteNodes)
                        {
                            XmlElement xe2 = (XmlElement) xn2;
                            if (NotesID == xe2.GetAttribute("NotesID"))
                            {
                                notes.NotesID = xe2.GetAttribute("NotesID");
                                notes.NotesTitle = xe2.GetAttribute("NotesTitle");
                                notes.NotesContent = xe2.InnerText;
                                notes.NotesTime = xe2.GetAttribute("NotesTime");
                                // The first note with a matching ID wins; later duplicates are
                                // ignored.
                                break;
                            }
                        }
                        // The search stops after the first user with the matching UserID, even if
                        // that user lacks the note, so a later element with the same UserID is
                        // never searched.
                        break;
                    }
                }
            }
            catch
            {
                notes = null;
            }

            return notes;
        }

        #endregion

        #region 获得学习笔记上一个详细

        /// <summary>
        ///     获得学习笔记上一个详细
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="NotesID">笔记ID</param>
        /// <returns>NotesModel</returns>
        public static NotesModel GetStudyNotesUpByID(string userId, string NotesID)
        {
            var notes = new NotesModel();

            try
            {
                var xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                var nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    var xe = (XmlElement) xn;
                    if (userId == xe.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xe.ChildNodes.Item(2).ChildNodes;
                        bool found = false;
                        // Each note seen before the match overwrites notes, so at the break it
                        // holds the sibling just before the requested one. With notes A, B, C,
                        // asking for C returns B; asking for A breaks on the first pass, leaving
                        // the empty model.
                        foreach (XmlNode xn2 in noteNodes)
                        {
                            var xe2 = (XmlElement) xn2;
                            if (NotesID == xe2.GetAttribute("NotesID"))
                            {
                                found = true;
                                break;
                            }
                            notes.NotesID = xe2.GetAttribute("NotesID");
                            notes.NotesTitle = xe2.GetAttribute("NotesTitle");
                            notes.NotesContent = xe2.InnerText;
                            notes.NotesTime = xe2.GetAttribute("NotesTime");
                        }
                        // An ID that is not among the notes has no previous note.
                        if (!found)
                            notes = new NotesModel();
                        // Only the first user element with this UserID is considered.
                        break;
                    }
                }
            }
            catch
            {
                notes = null;
            }

            return notes;
        }

        #endregion

        #region 修改学习笔记

        /// <summary>
        ///     修改学习笔记
        /// </summary>
        public static void UpdateStudyNotes(string userId, NotesModel notes)
        {
            try
            {
                var xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                XmlNodeList nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    var xe = (XmlElement) xn;
                    if (userId== xe.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xe.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode xn2 in noteNodes)
                        {
                            XmlElement xe2 = (XmlElement) xn2;
                            // There is no break, so every note of this user that carries the ID is
                            // overwritten.
                            if (notes.NotesID == xe2.GetAttribute("NotesID"))
                            {
                                // The ID is written back with the value it was matched on, so the
                                // note keeps its ID.
                                xe2.SetAttribute("NotesID", notes.NotesID);
                                xe2.SetAttribute("NotesTitle", notes.NotesTitle);
                                // Setting InnerText replaces any child nodes of the note with a
                                // single text node holding the content.
                                xe2.InnerText = notes.NotesContent;
                                xe2.SetAttribute("NotesTime", notes.NotesTime);
                            }
                        }
                        break;
                    }
                }
                // The document is saved even when no user or note matched, which writes back the
                // unchanged content.
                SqlHelper.SetXml(xd.OuterXml);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 添加学习笔记

        /// <summary>
        ///     添加学习笔记
        /// </summary>
        public static void AddStudyNotes(string userId, NotesModel notes)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                XmlNodeList nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    XmlElement xe = (XmlElement) xn;
                    if (userId == xe.GetAttribute("UserID"))
                    {
                        XmlNode notesList = xe.ChildNodes.Item(2);
                        // The element is created by the same XmlDocument because AppendChild
                        // rejects nodes made by another document.
                        var noteElement = xd.CreateElement("Notes");
                        // Nothing checks whether this NotesID already exists, so duplicates can be
                        // stored; the lookups above then see only the first one.
                        noteElement.SetAttribute("NotesID", notes.NotesID);
                        noteElement.SetAttribute("NotesTitle", notes.NotesTitle);
                        noteElement.InnerText = notes.NotesContent;
                        noteElement.SetAttribute("NotesTime", notes.NotesTime);
                        // New notes go last, so in GetStudyNotesUpByID the note added before this
                        // one becomes its previous note.
                        notesList.AppendChild(noteElement);
                        break;
                    }
                }
                // If no user matched, nothing is appended but the document is still saved.
                SqlHelper.SetXml(xd.OuterXml);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 删除学习笔记

        /// <summary>
        ///     删除学习笔记
        /// </summary>
        /// <param name="list">待删除的学习笔记</param>
        public static void DelStudyNotesXml(string userId, ArrayList list)
        {
            try
            {
                // Matches are gathered first and removed afterwards because ChildNodes is a live
                // list; removing during the foreach would shift later siblings and skip some of
                // them.
                var listDelXML = new ArrayList();
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                XmlNodeList nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    XmlElement xe = (XmlElement) xn;
                    if (userId == xe.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xe.ChildNodes.Item(2).ChildNodes;
                        XmlNode parent = xe.ChildNodes.Item(2);
                        foreach (XmlNode xn2 in noteNodes)
                        {
                            XmlElement xe2 = (XmlElement) xn2;
                            string notesID = xe2.GetAttribute("NotesID");
                            // ArrayList.Contains compares with Equals, so only string entries can
                            // match the string ID; an int 5 does not match "5".
                            if (list.Contains(notesID))
                            {
                                listDelXML.Add(xe2);
                            }
                        }
                        // Every collected element is a child of parent, so each RemoveChild
                        // succeeds.
                        for (int i = 0; i < listDelXML.Count; i++)
                        {
                            var xe2 = (XmlElement) listDelXML[i];
                            parent.RemoveChild(xe2);
                        }
                        break;
                    }
                }
                SqlHelper.SetXml(xd.OuterXml);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///     删除所有学习笔记
        /// </summary>
        public static void DelAllStudyNotesXml(string userId)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(SqlHelper.GetXml());

                XmlNodeList nl = xd.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xn in nl)
                {
                    XmlElement xe = (XmlElement) xn;
                    if (userId == xe.GetAttribute("UserID"))
                    {
                        XmlNode parent = xe.ChildNodes.Item(2);
                        // XmlElement.RemoveAll clears the container's attributes as well as all of
                        // its note children, leaving an empty element in place.
                        parent.RemoveAll();
                        break;
                    }
                }

                // As with the other writes, the document is saved even when no user matched.
                SqlHelper.SetXml(xd.OuterXml);
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
