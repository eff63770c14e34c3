/*
 * Builds course lists from two sources: an XML catalogue string fetched with SqlHelper.GetXml, and
 * a JSON service under StaticPropertiesUitl.AdminUrl. The XML is read as a root Platform element.
 * Its first child holds subject elements, each holding edition elements that in turn hold course
 * elements. Its second child holds user elements with their course entries. Readers keep course
 * elements whose CourseType attribute is exactly "true" and whose CourseID passes prefix tests,
 * then copy the attributes into CourseModel objects. The two update methods change course
 * attributes in a freshly parsed document and write the whole text back with SqlHelper.SetXml, so
 * later reads see the change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Zenretro_Uitl;
using ZalneRia.Model;

namespace ZalneRia.BLL
{
    /// <summary>
    /// The class keeps no fields. Every method that needs the catalogue fetches and parses the XML
    /// text again, so a write by UpdateCourseTypeFalse or UpdateCourseType shows up in the next
    /// read. Each method that parses the XML itself catches every exception and returns an empty,
    /// partial or null result, or for the updates skips the write.
    /// </summary>
    public class CourseBLL
    {
        /// <summary>
        /// 根据用户版本获取课程
        /// </summary>
        /// <param name="Edition">版本</param>
        /// <param name="Subject">学科</param>
        /// <param name="array">课程</param>
        /// <returns></returns>
        public static List<CourseModel> GetCourseListBySubjectByUserID(string Edition, string Subject, List<CourseActivates> array)
        {
            // Merges the catalogue's trial courses with the CourseActivates entries passed in,
            // then filters the result by edition and subject, where "0" for either argument means
            // no filter. Edition and Subject must not be null, since Equals is called on them.
            // Every CourseID that reaches an edition test needs at least two characters, or
            // Substring throws, and nothing here catches it.
            List<CourseModel> list = new List<CourseModel>();
            // Comes from GetCourseListByType, which skips catalogue IDs beginning with 14, 17 or
            // 24 but applies no edition or subject filter.
            List<CourseModel> newList = GetCourseListByType();
            // Starts the result with the trial courses so they come before the activated ones; the
            // de-duplication below depends on this order. When the catalogue cannot be read
            // (null), only the activated courses are listed.
            list = (list.Union(newList ?? new List<CourseModel>())).ToList();
            // Filtering the activated entries before they become models means the CourseUitl
            // lookups below run only for entries that can survive the final filters.
            if (!Edition.Equals("0"))
            {
                // The edition is the character at index 1 of the CourseID. So Edition "2" keeps an
                // ID such as "42301", whose second character is "2", and drops "31301".
                array = array.Where(it => it.CourseID.Substring(1, 1).Equals(Edition)).ToList();
            }
            if (!Subject.Equals("0"))
            {
                // The subject is tested as a prefix of the CourseID, so Subject may be one or more
                // leading characters; both "4" and "42" keep "42301".
                array = array.Where(it => it.CourseID.StartsWith(Subject)).ToList();
            }
            CourseModel cModel = null;
            for (int i = 0; i < array.Count; i++)
            {
                // CourseUitl derives the names from the ID. Grade, term and subject text are
                // joined into CourseName, and the ID itself serves as the image key. ActivateTime
                // and Indate are carried over from the entry as given.
                cModel = new CourseModel
                {
                    SubjectName = CourseUitl.GetSubject(array[i].CourseID),
                    CourseName = CourseUitl.GetGrade(array[i].CourseID) + CourseUitl.GetTerm(array[i].CourseID) + CourseUitl.GetSubject(array[i].CourseID),
                    CourseID = array[i].CourseID,
                    CourseImage = array[i].CourseID,
                    CourseVersion = CourseUitl.GetVersion(array[i].CourseID),
                    ActivateTime = array[i].ActivateTime,
                    Indate = array[i].Indate
                };
                list.Add(cModel);
            }
            // Keeps the first entry for each CourseID. An item survives only when FindIndex, which
            // returns the lowest index with that ID, equals its own index. With a trial course at
            // index 0 and the same ID activated at index 5, index 5 is dropped, so the trial copy
            // wins, and it has no ActivateTime or Indate set. The check is quadratic in list
            // length.
            list = list.Where((x, i) => list.FindIndex(n => n.CourseID == x.CourseID) == i).ToList();
            // The filters run again because the trial courses were added unfiltered; the earlier
            // pass narrowed only the activated entries. Trial IDs therefore also need at least two
            // characters here.
            if (!Edition.Equals("0"))
            {
                list = list.Where(it => it.CourseID.Substring(1, 1).Equals(Edition)).ToList();
            }
            if (!Subject.Equals("0"))
            {
                list = list.Where(it => it.CourseID.StartsWith(Subject)).ToList();
            }
            // The order is trial courses in catalogue order, then the remaining activated entries
            // in the order they were passed.
            return list;
        }
        /// <summary>
        /// 获取体验课
        /// </summary>
        /// <param name="Edition"></param>
        /// <param name="Subject"></param>
        /// <returns></returns>
        public static List<CourseModel> GetCourseListBySubjectTrue(string Edition, string Subject)
        {
            // CourseIDs that this method never returns, even when their CourseType is "true".
            ArrayList arrayList = new ArrayList() { "3105a", "3105b", "3106a", "3106b", "3201a", "3201b", "3202a", "3202b", "3301a", "3301b", "3302a", "3302b" };
            List<CourseModel> cList = new List<CourseModel>();
            // Any exception ends the walk, and the empty catch returns whatever courses were
            // collected up to that point. Causes include XML that LoadXml cannot parse, a missing
            // Platform element, and a child node that is not an element, since each node is cast
            // to XmlElement. A CourseID too short for the Substring(0, 2) or Substring(0, 3) tests
            // also throws.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                // Takes the first child of Platform. Its children are subject elements carrying
                // SubjectID and SubjectVersion. Their children are editions carrying EditionID and
                // EditoinName, and those hold the course elements.
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xe = (XmlElement)node;
                    // Subject "0" walks every subject. Otherwise only the first subject whose
                    // SubjectID equals Subject is read, and the break at its end stops the walk.
                    if (Subject == "0")
                    {
                        XmlNodeList courseEdition = xe.ChildNodes;
                        foreach (XmlNode node1 in courseEdition)
                        {
                            XmlElement xe1 = (XmlElement)node1;
                            // Edition "0" reads every edition of the current subject. Otherwise
                            // only the first edition whose EditionID matches is read, and the
                            // break after it skips the rest of that subject's editions.
                            if (Edition == "0")
                            {
                                XmlNodeList editionList = xe1.ChildNodes;
                                foreach (XmlNode node2 in editionList)
                                {
                                    XmlElement xe2 = (XmlElement)node2;
                                    // Drops courses whose ID starts with 14, 15, 16, 17 or 24, and
                                    // below, the same prefixes preceded by "c". These are exactly
                                    // the prefixes that UpdateCourseType maps for type 1 and type
                                    // 3.
                                    if ("14" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "15" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "16" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "17" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "24" == xe2.GetAttribute("CourseID").Substring(0, 2))
                                    { continue; }
                                    if ("c14" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c15" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c16" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c17" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c24" == xe2.GetAttribute("CourseID").Substring(0, 3))
                                    { continue; }
                                    // A course is kept only when it is outside the exclusion list
                                    // and its CourseType is exactly "true". The comparison is
                                    // case-sensitive, so the "False" written by
                                    // UpdateCourseTypeFalse, or a value of "True", excludes it.
                                    if (!arrayList.Contains(xe2.GetAttribute("CourseID")))
                                        if ("true" == xe2.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = xe2.GetAttribute("CourseID");
                                            courseModel.CourseName = xe2.GetAttribute("CourseName");
                                            courseModel.CourseUrl = xe2.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                            // In this all-subjects, all-editions branch the image
                                            // field takes the CourseID attribute. The three other
                                            // branches read the CourseImage attribute instead.
                                            courseModel.CourseImage = xe2.GetAttribute("CourseID");
                                            courseModel.CourseTime = xe2.GetAttribute("CourseTime");
                                            courseModel.CourseContent = xe2.GetAttribute("CourseContent");
                                            courseModel.CourseType = xe2.GetAttribute("CourseType");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            // CourseVersion comes from the enclosing edition
                                            // element and CourseIVersion from the subject element,
                                            // so every course under them shares these values.
                                            courseModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                            cList.Add(courseModel);
                                        }
                                }
                            }
                            else if (Edition == xe1.GetAttribute("EditionID"))
                            {
                                // Same prefix tests, exclusion list and copying as the Edition "0"
                                // branch above, limited to the matching edition.
                                XmlNodeList editionList = xe1.ChildNodes;
                                foreach (XmlNode node2 in editionList)
                                {
                                    XmlElement xe2 = (XmlElement)node2;
                                    if ("14" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "15" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "16" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "17" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "24" == xe2.GetAttribute("CourseID").Substring(0, 2))
                                    { continue; }
                                    if ("c14" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c15" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c16" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c17" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c24" == xe2.GetAttribute("CourseID").Substring(0, 3))
                                    { continue; }
                                    if (!arrayList.Contains(xe2.GetAttribute("CourseID")))
                                        if ("true" == xe2.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = xe2.GetAttribute("CourseID");
                                            courseModel.CourseName = xe2.GetAttribute("CourseName");
                                            courseModel.CourseUrl = xe2.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = xe2.GetAttribute("CourseImage");
                                            courseModel.CourseTime = xe2.GetAttribute("CourseTime");
                                            courseModel.CourseContent = xe2.GetAttribute("CourseContent");
                                            courseModel.CourseType = xe2.GetAttribute("CourseType");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                            cList.Add(courseModel);
                                        }
                                }
                                // Stops after the first edition whose EditionID matches, so a
                                // second edition with the same EditionID in this subject is never
                                // read.
                                break;
                            }
                        }
                    }
                    else if (Subject == xe.GetAttribute("SubjectID"))
                    {
                        // Same edition handling as the Subject "0" branch, applied only to the
                        // subject whose SubjectID equals Subject.
                        XmlNodeList courseEdition = xe.ChildNodes;
                        foreach (XmlNode node1 in courseEdition)
                        {
                            XmlElement xe1 = (XmlElement)node1;
                            if (Edition == "0")
                            {
                                XmlNodeList editionList = xe1.ChildNodes;
                                foreach (XmlNode node2 in editionList)
                                {
                                    XmlElement xe2 = (XmlElement)node2;
                                    if ("14" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "15" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "16" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "17" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "24" == xe2.GetAttribute("CourseID").Substring(0, 2))
                                    { continue; }
                                    if ("c14" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c15" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c16" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c17" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c24" == xe2.GetAttribute("CourseID").Substring(0, 3))
                                    { continue; }
                                    if (!arrayList.Contains(xe2.GetAttribute("CourseID")))
                                        if ("true" == xe2.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = xe2.GetAttribute("CourseID");
                                            courseModel.CourseName = xe2.GetAttribute("CourseName");
                                            courseModel.CourseUrl = xe2.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = xe2.GetAttribute("CourseImage");
                                            courseModel.CourseTime = xe2.GetAttribute("CourseTime");
                                            courseModel.CourseContent = xe2.GetAttribute("CourseContent");
                                            courseModel.CourseType = xe2.GetAttribute("CourseType");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                            cList.Add(courseModel);
                                        }
                                }
                            }
                            else if (Edition == xe1.GetAttribute("EditionID"))
                            {
                                // Same limit as before: only the first matching edition of this
                                // subject is read, ended by the break below.
                                XmlNodeList editionList = xe1.ChildNodes;
                                foreach (XmlNode node2 in editionList)
                                {
                                    XmlElement xe2 = (XmlElement)node2;
                                    if ("14" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "15" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "16" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "17" == xe2.GetAttribute("CourseID").Substring(0, 2)
                                        || "24" == xe2.GetAttribute("CourseID").Substring(0, 2))
                                    { continue; }
                                    if ("c14" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c15" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c16" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c17" == xe2.GetAttribute("CourseID").Substring(0, 3)
                                    || "c24" == xe2.GetAttribute("CourseID").Substring(0, 3))
                                    { continue; }
                                    if (!arrayList.Contains(xe2.GetAttribute("CourseID")))
                                        if ("true" == xe2.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = xe2.GetAttribute("CourseID");
                                            courseModel.CourseName = xe2.GetAttribute("CourseName");
                                            courseModel.CourseUrl = xe2.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = xe2.GetAttribute("CourseImage");
                                            courseModel.CourseTime = xe2.GetAttribute("CourseTime");
                                            courseModel.CourseContent = xe2.GetAttribute("CourseContent");
                                            courseModel.CourseType = xe2.GetAttribute("CourseType");
                                            courseModel.CourseMoney = xe2.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                            cList.Add(courseModel);
                                        }
                                }
                                break;
                            }
                        }
                        // Ends the subject loop after the first subject whose SubjectID matches,
                        // whether or not it produced any course.
                        break;
                    }
                }
            }
            catch
            {
            }
            // The list is empty when nothing matched, when the XML could not be loaded, or when
            // the first exception came before any course was added.
            return cList;
        }
        /// <summary>
        /// 先根据版本，获取课程表列表
        /// </summary>
        /// <param name="Edition"></param>
        /// <param name="Subject"></param>
        /// <returns></returns>
        public static List<CourseModel> GetCourseListBySubject(string Edition, string Subject)
        {
            // Asks the admin service for the courses of one version and subject. Edition and
            // Subject go into the query string exactly as given.
            string json = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "Course/GetCourseJson?version=" + Edition + "&subject=" + Subject, Encoding.UTF8);
            List<CourseModel> cList = new List<CourseModel>();
            // An empty or whitespace reply returns an empty list without deserializing.
            if (string.IsNullOrWhiteSpace(json))
                return cList;
            List<Courses> courses = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Courses>>(json);
            CourseModel cModel = null;
            for (int i = 0; i < courses.Count; i++)
            {
                // CourseNameFrom becomes both CourseID and the image key, and it feeds the subject
                // and version lookups. The service's numeric CourseID becomes Id. CourseName is
                // prefixed with the subject name derived from CourseNameFrom, and CourseState and
                // CoursePrice are turned into text.
                cModel = new CourseModel
                {
                    SubjectName = CourseUitl.GetSubject(courses[i].CourseNameFrom),
                    CourseName = CourseUitl.GetSubject(courses[i].CourseNameFrom) + courses[i].CourseName,
                    CourseUrl = courses[i].CourseUrl,
                    CourseType = courses[i].CourseState.ToString(),
                    CourseMoney = courses[i].CoursePrice.ToString(),
                    CourseID = courses[i].CourseNameFrom,
                    Id = courses[i].CourseID.ToString(),
                    CourseImage = courses[i].CourseNameFrom,
                    CourseVersion = CourseUitl.GetVersion(courses[i].CourseNameFrom),
                    Year = courses[i].CourseYear,
                };
                cList.Add(cModel);
            }
            return cList;
        }

        public static CourseModel GetCourseByID(string Subject, string Edition, string courseID)
        {
            // Fetches one course from the admin service by courseID. It maps the course as
            // GetCourseListBySubject does, except that CourseName is taken without the subject
            // prefix and Year is not set.
            string json = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "Course/GetCourse?id=" + courseID, Encoding.UTF8);
            Courses courses = Newtonsoft.Json.JsonConvert.DeserializeObject<Courses>(json);
            CourseModel cModel = new CourseModel
            {
                SubjectName = CourseUitl.GetSubject(courses.CourseNameFrom),
                CourseName = courses.CourseName,
                CourseUrl = courses.CourseUrl,
                CourseType = courses.CourseState.ToString(),
                CourseMoney = courses.CoursePrice.ToString(),
                CourseID = courses.CourseNameFrom,
                Id = courses.CourseID.ToString(),
                CourseImage = courses.CourseNameFrom,
                CourseVersion = CourseUitl.GetVersion(courses.CourseNameFrom)
            };
            return cModel;
        }
        /// <summary>
        /// 根据课程ID获取课程信息
        /// </summary>
        /// <param name="courseID">课程ID</param>
        /// <returns>课程</returns>
        public static CourseModel GetCourseByID(string courseID)
        {
            // Walks every course element of every edition and subject and copies the attributes of
            // the one whose CourseID equals courseID. When nothing matches, the new model is
            // returned with none of these fields set. Any exception returns null instead, so a
            // missing course and a failed read give different results.
            CourseModel cModel = new CourseModel();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xe = (XmlElement)node;
                    XmlNodeList courseEdition = xe.ChildNodes;
                    foreach (XmlNode node1 in courseEdition)
                    {
                        XmlElement xe1 = (XmlElement)node1;
                        XmlNodeList editionList = xe1.ChildNodes;
                        foreach (XmlNode node2 in editionList)
                        {
                            XmlElement xe2 = (XmlElement)node2;
                            if (courseID == xe2.GetAttribute("CourseID"))
                            {
                                cModel.CourseID = xe2.GetAttribute("CourseID");
                                cModel.CourseName = xe2.GetAttribute("CourseName");
                                cModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                cModel.CourseImage = xe2.GetAttribute("CourseImage");
                                cModel.CourseTime = xe2.GetAttribute("CourseTime");
                                cModel.CourseContent = xe2.GetAttribute("CourseContent");
                                cModel.CourseType = xe2.GetAttribute("CourseType");
                                cModel.CourseLen = xe2.GetAttribute("CourseLen");
                                cModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                cModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                // The break leaves only the innermost loop, and the walk goes on
                                // through the other editions and subjects. If the same CourseID
                                // appears more than once, the last match's attributes end up in
                                // the model.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return cModel;
        }
        /// <summary>
        /// 获取体验课
        /// </summary>
        /// <returns>课程列表</returns>
        public static List<CourseModel> GetCourseListByType()
        {
            // Collects every course in the catalogue whose CourseType is exactly "true", across
            // all subjects and editions, in document order.
            List<CourseModel> cList = new List<CourseModel>();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xe = (XmlElement)node;
                    XmlNodeList courseEdition = xe.ChildNodes;
                    foreach (XmlNode node1 in courseEdition)
                    {
                        XmlElement xe1 = (XmlElement)node1;
                        XmlNodeList editionList = xe1.ChildNodes;
                        foreach (XmlNode node2 in editionList)
                        {
                            XmlElement xe2 = (XmlElement)node2;
                            // Skips IDs starting with 17, 14 or 24, while
                            // GetCourseListBySubjectTrue also skips 15, 16 and the "c" forms. An
                            // ID shorter than two characters throws here, and the catch below
                            // turns the whole result into null.
                            if ("17" == xe2.GetAttribute("CourseID").Substring(0, 2) || "14" == xe2.GetAttribute("CourseID").Substring(0, 2) || "24" == xe2.GetAttribute("CourseID").Substring(0, 2)) { continue; }
                            if ("true" == xe2.GetAttribute("CourseType").ToString())
                            {
                                // CourseLen is filled here; CourseUrl and CourseMoney are not.
                                CourseModel cModel = new CourseModel();
                                cModel.CourseID = xe2.GetAttribute("CourseID");
                                cModel.CourseName = xe2.GetAttribute("CourseName");
                                cModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                cModel.CourseImage = xe2.GetAttribute("CourseImage");
                                cModel.CourseTime = xe2.GetAttribute("CourseTime");
                                cModel.CourseContent = xe2.GetAttribute("CourseContent");
                                cModel.CourseType = xe2.GetAttribute("CourseType");
                                cModel.CourseLen = xe2.GetAttribute("CourseLen");
                                cModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                cModel.CourseIVersion = xe.GetAttribute("SubjectVersion");
                                cList.Add(cModel);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any error yields null instead of a list. GetCourseListBySubjectByUserID then
                // lists only the activated courses.
                cList = null;
            }
            return cList;
        }
        /// <summary>
        /// 获取体验课
        /// </summary>
        /// <returns>课程列表</returns>
        public static List<CourseModel> GetUserCourseListByType(string userId)
        {
            // Returns the courses with CourseType "true" whose IDs are also listed under the given
            // user.
            List<CourseModel> cList = new List<CourseModel>();
            List<string> userCourseIDs = new List<string>();
            List<CourseModel> cModelList = new List<CourseModel>();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                // The second child of Platform holds user elements. For each one whose UserID
                // equals userId, the children of its first child are course entries, and their
                // CourseID values are gathered. If several user elements match, all their IDs are
                // added.
                XmlNodeList userNodes = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode node2 in userNodes)
                {
                    XmlElement xe2 = (XmlElement)node2;
                    if (userId == xe2.GetAttribute("UserID"))
                    {
                        XmlNodeList userCourses = xe2.ChildNodes.Item(0).ChildNodes;
                        foreach (XmlNode node3 in userCourses)
                        {
                            XmlElement xe3 = (XmlElement)node3;
                            userCourseIDs.Add(xe3.GetAttribute("CourseID"));
                        }
                    }
                }

                // A second pass builds every course whose CourseType is exactly "true". It skips
                // none of the ID prefixes that the other trial-course readers skip, and it does
                // not set CourseIVersion.
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xe = (XmlElement)node;
                    XmlNodeList courseEdition = xe.ChildNodes;
                    foreach (XmlNode node1 in courseEdition)
                    {
                        XmlElement xe1 = (XmlElement)node1;
                        XmlNodeList editionList = xe1.ChildNodes;
                        foreach (XmlNode node2 in editionList)
                        {
                            XmlElement xe2 = (XmlElement)node2;
                            if ("true" == xe2.GetAttribute("CourseType").ToString())
                            {
                                CourseModel cModel = new CourseModel();
                                cModel.CourseID = xe2.GetAttribute("CourseID");
                                cModel.CourseName = xe2.GetAttribute("CourseName");
                                cModel.CoursePlay = xe2.GetAttribute("CoursePlay");
                                cModel.CourseImage = xe2.GetAttribute("CourseImage");
                                cModel.CourseTime = xe2.GetAttribute("CourseTime");
                                cModel.CourseContent = xe2.GetAttribute("CourseContent");
                                cModel.CourseType = xe2.GetAttribute("CourseType");
                                cModel.CourseLen = xe2.GetAttribute("CourseLen");
                                cModel.CourseVersion = xe1.GetAttribute("EditoinName");
                                cModelList.Add(cModel);
                            }
                        }
                    }
                }
                // Keeps catalogue order and adds a course once for each equal entry in the user's
                // IDs, so an ID listed twice for the user adds the same model object twice. User
                // IDs not among the "true" courses are dropped.
                foreach (CourseModel cModel in cModelList)
                {
                    foreach (string userCourseID in userCourseIDs)
                    {
                        if (userCourseID == cModel.CourseID)
                        {
                            cList.Add(cModel);
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception leaves this list empty, because cList is filled only by the final
            // loop, which does no parsing.
            return cList;
        }
        /// <summary>
        /// 将过期课程设置为false
        /// </summary>
        public static void UpdateCourseTypeFalse()
        {
            try
            {
                // Sets CourseType to "False" on every course element of every edition of every
                // subject, then saves the document. Because readers test for the exact text
                // "true", no course is returned as a trial course afterwards until
                // UpdateCourseType writes "true" back onto it.
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlNodeList courseEdition = nodeList.Item(i).ChildNodes;
                    for (int j = 0; j < courseEdition.Count; j++)
                    {
                        XmlNodeList editionList = courseEdition.Item(j).ChildNodes;
                        foreach (XmlNode node1 in editionList)
                        {
                            XmlElement xe1 = (XmlElement)node1;
                            // Only course elements, the children of editions, are changed; subject
                            // and edition elements keep their attributes.
                            xe1.SetAttribute("CourseType", "False");
                        }
                    }
                }
                // Runs only after the whole walk succeeds. Any exception, such as a non-element
                // child failing the cast, skips the write and leaves the stored XML as it was.
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 更新课程状态
        /// </summary>
        /// <param name="courseModel">课程</param>
        public static void UpdateCourseType(CourseModel courseModel, int type)
        {
            // Copies CoursePlay, CourseTime and CourseType from courseModel onto course elements
            // chosen by type, then saves the document. Other attributes of those elements are left
            // unchanged.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlNodeList courseEdition = nodeList.Item(i).ChildNodes;
                    for (int j = 0; j < courseEdition.Count; j++)
                    {
                        XmlNodeList editionList = courseEdition.Item(j).ChildNodes;
                        foreach (XmlNode node1 in editionList)
                        {
                            XmlElement xe1 = (XmlElement)node1;
                            // Type 0 updates every course element whose CourseID equals
                            // courseModel.CourseID exactly. A type other than 0 to 3, or a model
                            // ID that matches no rule, changes nothing, yet the document is still
                            // written back.
                            if (type == 0)
                            {
                                if (courseModel.CourseID == xe1.GetAttribute("CourseID"))
                                {
                                    xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    xe1.SetAttribute("CourseType", courseModel.CourseType);
                                }
                            }
                            else if (type == 1)
                            {
                                // Type 1 takes a model ID with a two-digit prefix and updates
                                // elements whose IDs replace that prefix with another while
                                // keeping the next three characters. For model "14123",
                                // Substring(2, 3) is "123", so elements "12123" and "42123" are
                                // updated. A model ID with a matched prefix needs at least five
                                // characters, or Substring throws and nothing is saved.
                                if (courseModel.CourseID.Substring(0, 2) == "14")
                                {
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("42" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                // Prefix 15 maps to 12 and 22; 24 maps to 22 and 52; 16 maps to
                                // 12, 22 and 32; 17 maps to 12, 22 and 31. The test for 14 stands
                                // outside this else-if chain, and an ID with prefix 14 matches
                                // none of the tests in it.
                                if (courseModel.CourseID.Substring(0, 2) == "15")
                                {
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "24")
                                {
                                    if ("22" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("52" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "16")
                                {
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("32" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "17")
                                {
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("31" + courseModel.CourseID.Substring(2, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                            }
                            else if (type == 2)
                            {
                                // Type 2 compares each element's CourseID with its last character
                                // removed. For model "14123", element "32123_CDx" trims to
                                // "32123_CD" and matches "32" + "123" + "_CD". The test below does
                                // the same for prefix 33. An element with an empty CourseID makes
                                // Substring throw, which aborts the whole update before anything
                                // is saved.
                                string aaa = xe1.GetAttribute("CourseID").ToString();
                                aaa = aaa.Substring(0, aaa.Length - 1);
                                if ("32" + courseModel.CourseID.Substring(2, 3) + "_CD" == aaa)
                                {
                                    xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    xe1.SetAttribute("CourseType", courseModel.CourseType);
                                }
                                if ("33" + courseModel.CourseID.Substring(2, 3) + "_CD" == aaa)
                                {
                                    xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    xe1.SetAttribute("CourseType", courseModel.CourseType);
                                }
                            }
                            else if (type == 3)
                            {
                                // Type 3 mirrors type 1 for IDs with a leading "c". The prefix is
                                // the first three characters, and the three kept characters start
                                // at index 3. So model "c14123" updates "12123" and "42123", whose
                                // IDs carry no "c". The prefix-to-target table is the same as for
                                // type 1, and a model ID with a matched prefix needs at least six
                                // characters.
                                if (courseModel.CourseID.Substring(0, 3) == "c14")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("42" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                if (courseModel.CourseID.Substring(0, 3) == "c15")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c24")
                                {
                                    if ("22" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("52" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c16")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("32" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c17")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("31" + courseModel.CourseID.Substring(3, 3) == xe1.GetAttribute("CourseID"))
                                    {
                                        xe1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        xe1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        xe1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                            }
                        }
                    }
                }
                // Writes the whole document text back, replacing the stored XML. An exception
                // anywhere in the walk above skips this line, so the stored XML stays as it was.
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch
            {
            }
        }
    }
}
