/*
 * Declares the screens the application can open, so shared code can request one through this
 * interface without referring to the class that implements it. Parameterless methods open a module
 * screen, and methods taking an entity open that entity's detail. The Choose methods also receive
 * an AppUI, the calling Form and an entity to start from.
 */
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;

namespace Shared.Common.Interface
{
    public interface IMyFormHandler
    {
        /// <summary>
        /// The entity argument selects which record the opened detail screen shows; the interface
        /// sets no rule on null.
        /// </summary>
        void OpenEnrollmentDetail(Enrollment enrollment);
        void OpenSchoolClassDetail(SchoolClass schoolClass);

        void OpenBoardingStat();
        void OpenBoardingBuilding();
        void OpenBoardingDormitory();
        void OpenBoardingDormitoryRoom();
        void OpenBoardingBed();
        void OpenBoardingFee();
        void OpenBoardingFeeClass();
        void OpenBoardingPayment();
        void OpenBoardingEnrollment();
        void OpenBoardingAffectation();
        void OpenLibraryBook();
        void OpenLibraryBorrow();
        void OpenLibraryStat();
        void OpenFeeAssociation();
        void OpenFeePayment();
        void OpenFeeDerogation();
        void OpenSchoolFeesPerceptionStat();
        void OpenFeePaymentRecord(FeePaymentRecord feePaymentRecord);
        // Transport bus
        void OpenBusSubscription();
        void OpenBusLine();
        void OpenVehicle();
        void OpenBusStop();
        void OpenReportStatTransport();
        void OpenBusSubscriptionFeePeriod();
        void OpenBusLineFee();
        void OpenVehicleDetail(Vehicle vehicle);
        void OpenDriverVehicleDetail(DriverVehicle driverVehicle);
        // Ressource Humaines
        void OpenEmployee();
        void OpenEmployeeType();
        void OpenJobPosition();
        void OpenDepartment();
        void OpenEmployeeAttendanceLog();
        void OpenWorkSchedule();
        void OpenLeave();
        void OpenPublicHolidays();
        void OpenPayroll();
        void OpenReportStatHR();
        void OpenUser(User user);
        /// <summary>
        /// SchoolYear, GeneralClass and Guardian default to null, so a call may pass only the
        /// AppUI, caller form and enrollment.
        /// </summary>
        void OpenChooseEnrollment(AppUI appUI, Form formCaller, Enrollment enrollment, SchoolYear schoolYear = null, GeneralClass generalClass = null, Guardian guardian = null);
        void OpenTeachingCourseDetail(TeachingCourse teachingCourse);
        void OpenTeachingScheduleDetail(TeachingSchedule teachingSchedule);
        void OpenLessonDetail(Lesson lesson);
        void OpenChooseClassroom(AppUI appUI, Form formCaller, Classroom classroom);
        void OpenChooseGuardian(AppUI appUI, Form formCaller, Guardian guardian, Student student = null);
        void OpenEnrollment();
        void OpenStudentAbandonment();
        void OpenEnrollmentStat1();
        void OpenEnrollmentStat2();
        void OpenLesson();
        void OpenTeachingCourse();
        void OpenTeachingSchedule();
        void OpenFollowCourse();
        void OpenSchoolAwards();
        void OpenOffenseSanction();
        void OpenPresencesPointing();
        void OpenStudentAttendanceBooks();
        void OpenDisciplineStats();
        void OpenExpense();
        void OpenExpenseStat();
        void OpenChooseUser(AppUI appUI, Form formCaller, User user);
        /// <summary>
        /// Here the Student is optional too, so OpenChooseStudent(appUI, form) is a valid call with
        /// every optional argument null.
        /// </summary>
        void OpenChooseStudent(AppUI appUI, Form formCaller, Student student = null, SchoolYear schoolYear = null, Guardian guardian = null);
    }
}
