/*
 * Checks the local platform store that SqlHelper keeps as one XML string: CourseBLL unlocking and
 * listing courses, NotesBLL editing notes, and CourseUitl decoding course codes. StoreTests
 * snapshots the store per test and restores it in Dispose, so each test starts from the shipped
 * content; several tests edit the XML with XmlDocument and write it back with SetXml before
 * calling the code under test. The assembly attribute turns off parallel runs, which these tests
 * and those sharing the server need, because they all use the one store and static settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;
using Zenretro_Uitl;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneRia.Tests
{
    /// <summary>
    /// Runs each test on the shipped platform store and puts it back afterwards.
    /// </summary>
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// Read once per test, because xUnit creates a fresh instance for each test.
        /// </summary>
        private readonly string saved = SqlHelper.GetXml();

        public void Dispose()
        {
            SqlHelper.SetXml(saved);
        }

        /// <summary>
        /// Builds the CourseModel these tests hand to UpdateCourseType: the id plus a play path, a
        /// time and CourseType "true".
        /// </summary>
        private static CourseModel Unlock(string id)
        {
            return new CourseModel { CourseID = id, CoursePlay = "E:\\content\\start.swf", CourseTime = "2024-05-01 08:00:00", CourseType = "true" };
        }

        /// <summary>
        /// Sorts ids so assertions do not depend on the order the store returns.
        /// </summary>
        private static string[] Ids(List<CourseModel> list)
        {
            return list.Select(c => c.CourseID).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void ShippedStoreHasNothingUnlocked()
        {
            // Nothing in the shipped store is unlocked, so both lists start empty.
            Assert.Empty(CourseBLL.GetCourseListByType());
            Assert.Empty(CourseBLL.GetCourseListBySubjectTrue("0", "0"));
        }

        [Fact]
        public void UnlockByExactIdThenResetAll()
        {
            // Mode 0 unlocks exactly the given id; the stored course keeps its own edition name
            // while taking the play path from the model.
            CourseBLL.UpdateCourseType(Unlock("1201a"), 0);
            List<CourseModel> unlocked = CourseBLL.GetCourseListByType();
            Assert.Equal(new[] { "1201a" }, Ids(unlocked));
            Assert.Equal("E:\\content\\start.swf", unlocked[0].CoursePlay);
            Assert.Equal("精装版", unlocked[0].CourseVersion);

            // UpdateCourseTypeFalse locks every course again.
            CourseBLL.UpdateCourseTypeFalse();
            Assert.Empty(CourseBLL.GetCourseListByType());
        }

        [Fact]
        public void DiscBundleUnlocksItsCourses()
        {
            // Mode 1 treats the id as a disc bundle: 1601a unlocks 1201a, 2201a and 3201a and is
            // not listed itself.
            CourseBLL.UpdateCourseType(Unlock("1601a"), 1);
            Assert.Equal(new[] { "1201a", "2201a", "3201a" }, Ids(CourseBLL.GetCourseListByType()));
        }

        [Fact]
        public void CdBundleAndEnglishCdUnlockTheirCourses()
        {
            // Mode 3 with a c-prefixed bundle id and mode 2 with 7201a each unlock their own set;
            // the reset between them keeps the second list free of the first.
            CourseBLL.UpdateCourseType(Unlock("c2401a"), 3);
            Assert.Equal(new[] { "2201a", "5201a" }, Ids(CourseBLL.GetCourseListByType()));
            CourseBLL.UpdateCourseTypeFalse();
            CourseBLL.UpdateCourseType(Unlock("7201a"), 2);
            Assert.Equal(new[] { "3201a_CD1", "3301a_CD1" }, Ids(CourseBLL.GetCourseListByType()));
        }

        [Fact]
        public void TrialListFiltersBySubjectAndEdition()
        {
            // Four courses unlocked by exact id so the two filters have something to drop.
            foreach (string id in new[] { "1201a", "1301a", "2201a", "3201a" })
                CourseBLL.UpdateCourseType(Unlock(id), 0);
            // The first argument matches the id's second character and the second argument its
            // first character, "0" meaning any; "3","1" leaves only 1301a, and 3201a is never
            // returned here.
            Assert.Equal(new[] { "1201a", "1301a", "2201a" }, Ids(CourseBLL.GetCourseListBySubjectTrue("0", "0")));
            Assert.Equal(new[] { "1201a", "1301a" }, Ids(CourseBLL.GetCourseListBySubjectTrue("0", "1")));
            Assert.Equal(new[] { "1201a", "2201a" }, Ids(CourseBLL.GetCourseListBySubjectTrue("2", "0")));
            Assert.Equal(new[] { "1301a" }, Ids(CourseBLL.GetCourseListBySubjectTrue("3", "1")));
        }

        [Fact]
        public void MyCoursesListActivationsWhenTheCatalogueCannotBeRead()
        {
            // With an empty store the catalogue has no entries, so the activations passed in are
            // returned as they are.
            SqlHelper.SetXml("<Platform />");
            List<CourseActivates> activated = new List<CourseActivates> { new CourseActivates { CourseID = "1201a" } };
            Assert.Equal(new[] { "1201a" }, Ids(CourseBLL.GetCourseListBySubjectByUserID("0", "0", activated)));
        }

        [Fact]
        public void MyCoursesFilterTheEditionByItsPlaceInTheId()
        {
            // a teacher's-edition course with a year suffix, and an activation whose third character is not 0
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            XmlElement course = (XmlElement)doc.SelectSingleNode("//*[@CourseID='1301a']");
            // A shallow clone of an element still copies its attributes, so the new course differs
            // from 1301a only in its suffixed id.
            XmlElement year = (XmlElement)course.CloneNode(false);
            year.SetAttribute("CourseID", "1301a_2019");
            course.ParentNode.AppendChild(year);
            SqlHelper.SetXml(doc.OuterXml);
            // Unlocked so the suffixed course can appear among the user's courses.
            CourseBLL.UpdateCourseType(Unlock("1301a_2019"), 0);

            List<CourseActivates> activated = new List<CourseActivates> { new CourseActivates { CourseID = "2211a" } };
            // Filter "2" keeps 2211a despite its third character, and filter "3" finds 1301a_2019
            // despite its suffix, so the edition comes from the second character alone.
            Assert.Equal(new[] { "2211a" }, Ids(CourseBLL.GetCourseListBySubjectByUserID("2", "0", activated)));
            Assert.Equal(new[] { "1301a_2019" }, Ids(CourseBLL.GetCourseListBySubjectByUserID("3", "0", activated)));
        }

        [Fact]
        public void CourseByIdReadsTheStoredCourse()
        {
            // The one-argument GetCourseByID reads the local store; a locked course reports
            // CourseType "false", and an unknown id yields a model whose CourseID is null rather
            // than a null model.
            CourseModel model = CourseBLL.GetCourseByID("6202a");
            Assert.Equal("第二辑弟子规", model.CourseName);
            Assert.Equal("false", model.CourseType);
            Assert.Null(CourseBLL.GetCourseByID("9999z").CourseID);
        }

        [Fact]
        public void NotesRoundTrip()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            // A User node with all three child lists, placed under the store's second top-level
            // child where setAddress puts users.
            XmlElement user = doc.CreateElement("User");
            user.SetAttribute("UserID", "7");
            foreach (string name in new[] { "Courses", "Records", "NotesList" })
                user.AppendChild(doc.CreateElement(name));
            doc.DocumentElement.ChildNodes[1].AppendChild(user);
            SqlHelper.SetXml(doc.OuterXml);

            NotesBLL.AddStudyNotes("7", new NotesModel { NotesID = "1", NotesTitle = "第一课", NotesContent = "读三遍", NotesTime = "2024-05-01 08:00:00" });
            NotesBLL.AddStudyNotes("7", new NotesModel { NotesID = "2", NotesTitle = "第二课", NotesContent = "背诵", NotesTime = "2024-05-02 08:00:00" });
            // UpdateStudyNotes replaces the note with the same NotesID instead of adding one, so
            // the count stays at two.
            NotesBLL.UpdateStudyNotes("7", new NotesModel { NotesID = "1", NotesTitle = "第一课", NotesContent = "读五遍", NotesTime = "2024-05-03 08:00:00" });
            Assert.Equal("读五遍", NotesBLL.GetStudyNotesByID("7", "1").NotesContent);
            Assert.Equal(2, NotesBLL.GetStudyNotesList("7").Count);

            // DelStudyNotesXml takes an ArrayList of NotesID values; user 8 has no node and lists
            // no notes.
            NotesBLL.DelStudyNotesXml("7", new ArrayList { "1" });
            Assert.Equal(new[] { "2" }, NotesBLL.GetStudyNotesList("7").Select(n => n.NotesID).ToArray());
            Assert.Empty(NotesBLL.GetStudyNotesList("8"));
        }

        [Fact]
        public void NoteChangesThatFailReachTheCaller()
        {
            // a user whose notes list is missing
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            XmlElement user = doc.CreateElement("User");
            user.SetAttribute("UserID", "7");
            doc.DocumentElement.ChildNodes[1].AppendChild(user);
            SqlHelper.SetXml(doc.OuterXml);

            NotesModel note = new NotesModel { NotesID = "1", NotesTitle = "第一课", NotesContent = "读三遍", NotesTime = "2024-05-01 08:00:00" };
            // Without a NotesList child, adding, updating, deleting one and deleting all each
            // throw to the caller rather than doing nothing.
            Assert.ThrowsAny<Exception>(() => NotesBLL.AddStudyNotes("7", note));
            Assert.ThrowsAny<Exception>(() => NotesBLL.UpdateStudyNotes("7", note));
            Assert.ThrowsAny<Exception>(() => NotesBLL.DelStudyNotesXml("7", new ArrayList { "1" }));
            Assert.ThrowsAny<Exception>(() => NotesBLL.DelAllStudyNotesXml("7"));
        }
    }

    /// <summary>
    /// Tests of CourseUitl, FileUitl and HttpHelper; only VersionNamesMatchTheStore reads the
    /// store, and none writes it.
    /// </summary>
    public class UitlTests
    {
        [Theory]
        [InlineData("1201a", "语文", "精装版", "一年级", "上册")]
        [InlineData("c3106b", "英语", "简装版", "六年级", "下册")]
        [InlineData("3201a_CD1", "英语", "精装版", "一年级", "上册")]
        public void CourseCodeIsDecoded(string code, string subject, string version, string grade, string term)
        {
            // A leading c and a _CD1 suffix do not stop the four decoders from reading the code.
            Assert.Equal(subject, CourseUitl.GetSubject(code));
            Assert.Equal(version, CourseUitl.GetVersion(code));
            Assert.Equal(grade, CourseUitl.GetGrade(code));
            Assert.Equal(term, CourseUitl.GetTerm(code));
        }

        [Fact]
        public void ShortOrUnknownCodesDecodeToNothing()
        {
            foreach (string code in new[] { "", "9", "c", "97x" })
            {
                // Empty, too short or unknown codes make all four decoders return empty strings
                // without throwing.
                Assert.Equal("", CourseUitl.GetSubject(code) + CourseUitl.GetVersion(code) + CourseUitl.GetGrade(code) + CourseUitl.GetTerm(code));
            }
        }

        [Fact]
        public void VersionNamesMatchTheStore()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            // Every course under an edition node must decode to that node's EditoinName, which
            // keeps CourseUitl's edition table in step with the store.
            foreach (XmlElement edition in doc.SelectNodes("Platform/*/*/*"))
            {
                foreach (XmlElement course in edition.ChildNodes)
                    Assert.Equal(edition.GetAttribute("EditoinName"), CourseUitl.GetVersion(course.GetAttribute("CourseID")));
            }
        }

        [Fact]
        public void VersionFileReadsBackTwoEntries()
        {
            string path = Path.GetTempFileName();
            // WriteFun leaves a file that ReadFun reads back as two lines, the first being the
            // written value.
            FileUitl.WriteFun(path, "1234");
            List<string> lines = FileUitl.ReadFun(path);
            Assert.Equal(2, lines.Count);
            Assert.Equal("1234", lines[0]);
            File.Delete(path);
        }

        [Fact]
        public void UnreachableServerGivesEmptyResults()
        {
            // With nothing listening there, each helper returns an empty string or null instead of
            // throwing.
            string url = "http://127.0.0.1:1/";
            Assert.Equal("", HttpHelper.SendRequest(url, System.Text.Encoding.UTF8));
            Assert.Null(HttpHelper.DownloadImage(url));
            Assert.Equal("", SqlHelper.GetHtml(url));
        }
    }
}
