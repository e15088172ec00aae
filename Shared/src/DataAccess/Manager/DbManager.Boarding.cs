/*
 * Each getter opens its own TorsatixContext, eagerly loads the navigations its callers read, and
 * returns materialized rows after the context is disposed, so any navigation that is not included
 * is left unloaded. Writes go through paired Insert and Update methods that call one private saver
 * with a null id (insert) or the row's id (update). That saver hands Save a lambda which either
 * builds a new entity with GetNextCode's code and createdAt, or loads the existing row with First
 * and stamps updatedAt, and then copies every field. Ids of 0 or below become null through
 * IdOrNull. Fee payments differ: UpdateBoardingFeePay runs its own context, saves in several steps
 * and rebuilds its totals from the lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the boarding module (part 003): buildings, dormitories, rooms, beds, their
    /// reference data, fees, enrollments, affectations and fee payments. Ids &lt;= 0 (the combo
    /// placeholders) mean "no filter" in getters and "none" in the rows written.
    /// </summary>
    public static partial class DbManager
    {
        #region Internat - Bâtiments, dortoirs, chambres, lits

        /// <summary>
        /// Returns buildings sorted by code, with no navigation loaded.
        /// </summary>
        public static List<BoardingBuilding> GetBoardingBuildings()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<BoardingBuilding>().OrderBy(x => x.code).ToList();
            }
        }

        /// <summary>
        /// FirstOrDefault gives null when no building has this id, including for 0.
        /// </summary>
        public static BoardingBuilding GetBoardingBuilding(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<BoardingBuilding>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// A null id makes SaveBoardingBuilding take its insert path.
        /// </summary>
        public static bool InsertBoardingBuilding(string name, string location, int? capacity, int? numberOfDormitories, string buildingType, string buildingClass, string maintenanceStatus, DateTime? commissioningDate, string description)
        {
            return SaveBoardingBuilding(null, name, location, capacity, numberOfDormitories, buildingType, buildingClass, maintenanceStatus, commissioningDate, description);
        }

        /// <summary>
        /// The id selects the row to overwrite. First throws inside the saver if no row has it, so
        /// an unknown id never turns into an insert.
        /// </summary>
        public static bool UpdateBoardingBuilding(long id, string name, string location, int? capacity, int? numberOfDormitories, string buildingType, string buildingClass, string maintenanceStatus, DateTime? commissioningDate, string description)
        {
            return SaveBoardingBuilding(id, name, location, capacity, numberOfDormitories, buildingType, buildingClass, maintenanceStatus, commissioningDate, description);
        }

        /// <summary>
        /// Inserts (id null) or updates a building.
        /// </summary>
        private static bool SaveBoardingBuilding(long? id, string name, string location, int? capacity, int? numberOfDormitories, string buildingType, string buildingClass, string maintenanceStatus, DateTime? commissioningDate, string description)
        {
            return Save(db =>
            {
                // On insert, the entity gets the table's next code and createdAt and is added to
                // the set. On update, it is loaded through the same context, so the assignments
                // below are tracked and written when the context saves.
                var building = id == null ? new BoardingBuilding { code = GetNextCode(DbTableName.BoardingBuilding), createdAt = DateTime.Now } : db.Set<BoardingBuilding>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingBuilding>().Add(building);
                else
                    building.updatedAt = DateTime.Now;
                // Every field is overwritten, nulls included, so callers must pass the full
                // current values and not only the changed ones.
                building.name = name;
                building.location = location;
                building.capacity = capacity;
                building.numberOfDormitories = numberOfDormitories;
                building.buildingType = buildingType;
                building.buildingClass = buildingClass;
                building.maintenanceStatus = maintenanceStatus;
                building.commissioningDate = commissioningDate;
                building.description = description;
            });
        }

        public static bool DeleteBoardingBuilding(long id)
        {
            return DeleteBoardingRow<BoardingBuilding>(id);
        }

        /// <summary>
        /// Dormitories with their building, type, gender and status.
        /// </summary>
        public static List<Dormitory> GetDormitories()
        {
            using (var db = new TorsatixContext())
            {
                // Loads the four navigations eagerly because the context is disposed before the
                // grid reads them.
                return db.Set<Dormitory>()
                    .Include(x => x.BoardingBuilding)
                    .Include(x => x.DormitoryType)
                    .Include(x => x.BoardingGender)
                    .Include(x => x.DormitoryStatuse)
                    .OrderBy(x => x.code)
                    .ToList();
            }
        }

        public static Dormitory GetDormitory(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Same navigations as the list, so a detail screen can show the building, type,
                // gender and status; null when the id is absent.
                return db.Set<Dormitory>()
                    .Include(x => x.BoardingBuilding)
                    .Include(x => x.DormitoryType)
                    .Include(x => x.BoardingGender)
                    .Include(x => x.DormitoryStatuse)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertDormitory(string name, long buildingId, long? typeId, long? genderId, long? statusId, int? capacity, int? numberOfRooms, int? numberOfBeds, string location, bool isActive, string equipments, string description, string notes)
        {
            // A null id selects the insert path; buildingId is required, while type, gender and
            // status are optional.
            return SaveDormitory(null, name, buildingId, typeId, genderId, statusId, capacity, numberOfRooms, numberOfBeds, location, isActive, equipments, description, notes);
        }

        public static bool UpdateDormitory(long id, string name, long buildingId, long? typeId, long? genderId, long? statusId, int? capacity, int? numberOfRooms, int? numberOfBeds, string location, bool isActive, string equipments, string description, string notes)
        {
            return SaveDormitory(id, name, buildingId, typeId, genderId, statusId, capacity, numberOfRooms, numberOfBeds, location, isActive, equipments, description, notes);
        }

        private static bool SaveDormitory(long? id, string name, long buildingId, long? typeId, long? genderId, long? statusId, int? capacity, int? numberOfRooms, int? numberOfBeds, string location, bool isActive, string equipments, string description, string notes)
        {
            return Save(db =>
            {
                // Same insert-or-load pattern as the buildings: a new row gets the next Dormitory
                // code and createdAt, and an existing one gets updatedAt.
                var dormitory = id == null ? new Dormitory { code = GetNextCode(DbTableName.Dormitory), createdAt = DateTime.Now } : db.Set<Dormitory>().First(x => x.id == id);
                if (id == null)
                    db.Set<Dormitory>().Add(dormitory);
                else
                    dormitory.updatedAt = DateTime.Now;
                dormitory.name = name;
                // buildingId is stored as given, without IdOrNull, so callers must pass the id of
                // an existing building.
                dormitory.buildingId = buildingId;
                // Optional references go through IdOrNull. For example, typeId 0 or -1 is stored
                // as null, and typeId 3 stays 3.
                dormitory.typeId = IdOrNull(typeId);
                dormitory.genderId = IdOrNull(genderId);
                dormitory.statusId = IdOrNull(statusId);
                dormitory.capacity = capacity;
                dormitory.numberOfRooms = numberOfRooms;
                dormitory.numberOfBeds = numberOfBeds;
                dormitory.location = location;
                dormitory.isActive = isActive;
                dormitory.equipments = equipments;
                dormitory.description = description;
                dormitory.notes = notes;
            });
        }

        public static bool DeleteDormitory(long id)
        {
            return DeleteBoardingRow<Dormitory>(id);
        }

        /// <summary>
        /// Rooms with their dormitory, status and gender; with dormitoryId, those of that dormitory.
        /// </summary>
        public static List<DormitoryRoom> GetDormitoryRooms(long? dormitoryId = null)
        {
            using (var db = new TorsatixContext())
            {
                // AsQueryable keeps the query composable so the optional filter below can be added
                // before it is executed.
                var query = db.Set<DormitoryRoom>()
                    .Include(x => x.Dormitory)
                    .Include(x => x.DormitoryRoomStatuse)
                    .Include(x => x.BoardingGender)
                    .AsQueryable();
                // A lifted comparison with null is false, so both null and 0 return the rooms of
                // every dormitory.
                if (dormitoryId > 0)
                    query = query.Where(x => x.dormitoryId == dormitoryId);
                return query.OrderBy(x => x.code).ToList();
            }
        }

        public static DormitoryRoom GetDormitoryRoom(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<DormitoryRoom>()
                    .Include(x => x.Dormitory)
                    .Include(x => x.DormitoryRoomStatuse)
                    .Include(x => x.BoardingGender)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertDormitoryRoom(string roomNo, string name, long dormitoryId, long? statusId, long? genderId, int? capacity, int? numberOfBeds, string floor, string roomType, bool isAvailable, string equipments, string description, string notes)
        {
            return SaveDormitoryRoom(null, roomNo, name, dormitoryId, statusId, genderId, capacity, numberOfBeds, floor, roomType, isAvailable, equipments, description, notes);
        }

        public static bool UpdateDormitoryRoom(long id, string roomNo, string name, long dormitoryId, long? statusId, long? genderId, int? capacity, int? numberOfBeds, string floor, string roomType, bool isAvailable, string equipments, string description, string notes)
        {
            return SaveDormitoryRoom(id, roomNo, name, dormitoryId, statusId, genderId, capacity, numberOfBeds, floor, roomType, isAvailable, equipments, description, notes);
        }

        private static bool SaveDormitoryRoom(long? id, string roomNo, string name, long dormitoryId, long? statusId, long? genderId, int? capacity, int? numberOfBeds, string floor, string roomType, bool isAvailable, string equipments, string description, string notes)
        {
            return Save(db =>
            {
                // A new room gets the next DormitoryRoom code and createdAt; an existing one is
                // loaded and stamped with updatedAt.
                var room = id == null ? new DormitoryRoom { code = GetNextCode(DbTableName.DormitoryRoom), createdAt = DateTime.Now } : db.Set<DormitoryRoom>().First(x => x.id == id);
                if (id == null)
                    db.Set<DormitoryRoom>().Add(room);
                else
                    room.updatedAt = DateTime.Now;
                room.roomNo = roomNo;
                room.name = name;
                // dormitoryId is stored as given, so a room always needs a real dormitory, whereas
                // status and gender may be cleared to null.
                room.dormitoryId = dormitoryId;
                room.statusId = IdOrNull(statusId);
                room.genderId = IdOrNull(genderId);
                room.capacity = capacity;
                room.numberOfBeds = numberOfBeds;
                room.floor = floor;
                room.roomType = roomType;
                room.isAvailable = isAvailable;
                room.equipments = equipments;
                room.description = description;
                room.notes = notes;
            });
        }

        public static bool DeleteDormitoryRoom(long id)
        {
            return DeleteBoardingRow<DormitoryRoom>(id);
        }

        /// <summary>
        /// Beds with their room; filtered by room, else by the room's dormitory.
        /// </summary>
        public static List<BoardingBed> GetBoardingBeds(long? roomId = null, long? dormitoryId = null)
        {
            using (var db = new TorsatixContext())
            {
                // Only the room is loaded, not its dormitory; GetBoardingBed goes one level
                // further.
                var query = db.Set<BoardingBed>().Include(x => x.DormitoryRoom).AsQueryable();
                // The room filter wins. With roomId 4 and dormitoryId 2 only the beds of room 4
                // come back, and dormitoryId is used only when roomId is null or 0 or below. The
                // dormitory filter goes through the bed's room, so beds with no room never match
                // it.
                if (roomId > 0)
                    query = query.Where(x => x.roomId == roomId);
                else if (dormitoryId > 0)
                    query = query.Where(x => x.DormitoryRoom.dormitoryId == dormitoryId);
                return query.OrderBy(x => x.code).ToList();
            }
        }

        /// <summary>
        /// A bed with its room and the room's dormitory.
        /// </summary>
        public static BoardingBed GetBoardingBed(long id)
        {
            using (var db = new TorsatixContext())
            {
                // ThenInclude also loads the room's dormitory, so the bed's full location can be
                // shown.
                return db.Set<BoardingBed>().Include(x => x.DormitoryRoom).ThenInclude(x => x.Dormitory).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBoardingBed(string bedNo, string bedType, int? capacity, long? roomId, string status, bool isActive, DateTime? commissioningDate, string equipments, string location, string description, string notes)
        {
            return SaveBoardingBed(null, bedNo, bedType, capacity, roomId, status, isActive, commissioningDate, equipments, location, description, notes);
        }

        public static bool UpdateBoardingBed(long id, string bedNo, string bedType, int? capacity, long? roomId, string status, bool isActive, DateTime? commissioningDate, string equipments, string location, string description, string notes)
        {
            return SaveBoardingBed(id, bedNo, bedType, capacity, roomId, status, isActive, commissioningDate, equipments, location, description, notes);
        }

        private static bool SaveBoardingBed(long? id, string bedNo, string bedType, int? capacity, long? roomId, string status, bool isActive, DateTime? commissioningDate, string equipments, string location, string description, string notes)
        {
            return Save(db =>
            {
                // A new bed gets the next BoardingBed code and createdAt; an existing one is
                // loaded and stamped with updatedAt.
                var bed = id == null ? new BoardingBed { code = GetNextCode(DbTableName.BoardingBed), createdAt = DateTime.Now } : db.Set<BoardingBed>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingBed>().Add(bed);
                else
                    bed.updatedAt = DateTime.Now;
                bed.bedNo = bedNo;
                bed.bedType = bedType;
                bed.capacity = capacity;
                // Through IdOrNull a bed may be left with no room, for example when roomId is 0.
                bed.roomId = IdOrNull(roomId);
                bed.status = status;
                bed.isActive = isActive;
                bed.commissioningDate = commissioningDate;
                bed.equipments = equipments;
                bed.location = location;
                bed.description = description;
                bed.notes = notes;
            });
        }

        public static bool DeleteBoardingBed(long id)
        {
            return DeleteBoardingRow<BoardingBed>(id);
        }

        /// <summary>
        /// Sets the dormitory of a general class (one configuration row per class); a null or
        /// placeholder dormitory removes the class's configuration.
        /// </summary>
        public static bool UpdateDormitoryGeneralClassConfig(long generalClassId, long? dormitoryId)
        {
            return Save(db =>
            {
                // Each class is expected to have at most one configuration row, and FirstOrDefault
                // takes the first one found.
                var config = db.Set<DormitoryGeneralClassConfig>().FirstOrDefault(x => x.generalClassId == generalClassId);
                // The condition is true for null, 0 and negative ids: the class's configuration is
                // removed if it exists, and nothing is added.
                if (!(dormitoryId > 0))
                {
                    if (config != null)
                        db.Set<DormitoryGeneralClassConfig>().Remove(config);
                }
                else if (config == null)
                {
                    // The first positive dormitory for this class creates the row, with the next
                    // code of its table.
                    db.Set<DormitoryGeneralClassConfig>().Add(new DormitoryGeneralClassConfig { code = GetNextCode(DbTableName.DormitoryGeneralClassConfig), generalClassId = generalClassId, dormitoryId = dormitoryId.Value, createdAt = DateTime.Now });
                }
                else
                {
                    // An existing row is pointed to the new dormitory instead of being replaced,
                    // so it keeps its code and createdAt.
                    config.dormitoryId = dormitoryId.Value;
                    config.updatedAt = DateTime.Now;
                }
            });
        }

        #endregion

        #region Internat - Données de référence (statuts, types, genres)

        // DormitoryStatuse, DormitoryRoomStatuse, DormitoryType, BoardingGender and
        // BoardingAffectationType share their columns: code, name, title, active, description and
        // displayOrder. One set of methods serves them all.

        public static List<T> GetBoardingReferenceItems<T>() where T : class
        {
            using (var db = new TorsatixContext())
            {
                // Columns are read by name through EF.Property, so T must map an int displayOrder
                // and a code. Rows sort by displayOrder, and equal orders sort by code:
                // displayOrder 1 "B" comes before displayOrder 2 "A".
                return db.Set<T>().OrderBy(x => EF.Property<int>(x, "displayOrder")).ThenBy(x => EF.Property<string>(x, "code")).ToList();
            }
        }

        public static T GetBoardingReferenceItem<T>(long id) where T : class
        {
            using (var db = new TorsatixContext())
            {
                // Matches on the mapped "id" property by name, since T has no common base type;
                // null when absent.
                return db.Set<T>().FirstOrDefault(x => EF.Property<long>(x, "id") == id);
            }
        }

        /// <summary>
        /// Inserts (id null, with the next code of table) or updates a reference item.
        /// </summary>
        public static bool SaveBoardingReferenceItem<T>(long? id, DbTableName table, string name, string title, bool active, string description, int displayOrder) where T : class, new()
        {
            return Save(db =>
            {
                // New items are created with new() and added to the set. Existing ones are loaded,
                // and in both cases the tracked EntityEntry is used to set properties by name.
                var item = id == null ? new T() : db.Set<T>().First(x => EF.Property<long>(x, "id") == id);
                var entry = id == null ? db.Set<T>().Add(item) : db.Entry(item);
                if (id == null)
                {
                    // The code comes from the table argument, so callers must pass the DbTableName
                    // that matches T.
                    entry.Property("code").CurrentValue = GetNextCode(table);
                    entry.Property("createdAt").CurrentValue = DateTime.Now;
                }
                else
                    entry.Property("updatedAt").CurrentValue = DateTime.Now;
                // Each name must be a mapped property of T; a type lacking one of these columns
                // fails when its entry is written.
                entry.Property("name").CurrentValue = name;
                entry.Property("title").CurrentValue = title;
                entry.Property("active").CurrentValue = active;
                entry.Property("description").CurrentValue = description;
                entry.Property("displayOrder").CurrentValue = displayOrder;
            });
        }

        /// <summary>
        /// Thin wrappers bind the generic reference methods to DormitoryStatuse and its table.
        /// </summary>
        public static List<DormitoryStatuse> GetDormitoryStatuses()
        {
            return GetBoardingReferenceItems<DormitoryStatuse>();
        }

        public static DormitoryStatuse GetDormitoryStatuse(long id)
        {
            return GetBoardingReferenceItem<DormitoryStatuse>(id);
        }

        public static bool InsertDormitoryStatuse(string name, string title, bool active, string description, int displayOrder)
        {
            // A null id selects insertion with the next DormitoryStatuse code.
            return SaveBoardingReferenceItem<DormitoryStatuse>(null, DbTableName.DormitoryStatuse, name, title, active, description, displayOrder);
        }

        public static bool UpdateDormitoryStatuse(long id, string name, string title, bool active, string description, int displayOrder)
        {
            return SaveBoardingReferenceItem<DormitoryStatuse>(id, DbTableName.DormitoryStatuse, name, title, active, description, displayOrder);
        }

        public static bool DeleteDormitoryStatuse(long id)
        {
            return DeleteBoardingRow<DormitoryStatuse>(id);
        }

        /// <summary>
        /// Deletes a boarding row by id; one that other rows still reference is refused by the
        /// database, and the user is told.
        /// </summary>
        public static bool DeleteBoardingRow<T>(long id) where T : class
        {
            // Works for any mapped type with an "id" column. First throws when no row has the id,
            // so the lambda ends without removing anything.
            return Save(db =>
            {
                db.Set<T>().Remove(db.Set<T>().First(x => EF.Property<long>(x, "id") == id));
            });
        }

        private static long? IdOrNull(long? id)
        {
            // Turns ids of 0 or below into null and keeps the rest: IdOrNull(0) is null,
            // IdOrNull(-1) is null, IdOrNull(12) is 12, and null stays null.
            return id > 0 ? id : null;
        }

        #endregion

        #region Internat - Frais

        public static List<BoardingFee> GetBoardingFees()
        {
            using (var db = new TorsatixContext())
            {
                // Fees are listed in their display order, with equal orders sorted by code.
                return db.Set<BoardingFee>().OrderBy(x => x.displayOrder).ThenBy(x => x.code).ToList();
            }
        }

        public static BoardingFee GetBoardingFee(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<BoardingFee>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBoardingFee(string name, string shortName, BoardingFeeType? feeType, BoardingFeeStatus? status, bool active, int displayOrder, string description, string comments)
        {
            return SaveBoardingFee(null, name, shortName, feeType, status, active, displayOrder, description, comments);
        }

        public static bool UpdateBoardingFee(long id, string name, string shortName, BoardingFeeType? feeType, BoardingFeeStatus? status, bool active, int displayOrder, string description, string comments)
        {
            return SaveBoardingFee(id, name, shortName, feeType, status, active, displayOrder, description, comments);
        }

        private static bool SaveBoardingFee(long? id, string name, string shortName, BoardingFeeType? feeType, BoardingFeeStatus? status, bool active, int displayOrder, string description, string comments)
        {
            return Save(db =>
            {
                // A new fee gets the next BoardingFee code and createdAt; an existing one is
                // loaded and stamped with updatedAt.
                var fee = id == null ? new BoardingFee { code = GetNextCode(DbTableName.BoardingFee), createdAt = DateTime.Now } : db.Set<BoardingFee>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingFee>().Add(fee);
                else
                    fee.updatedAt = DateTime.Now;
                fee.name = name;
                fee.shortName = shortName;
                // The enums are stored as the text of their GetDbValue result. A null enum, or a
                // null GetDbValue, leaves the column null.
                fee.feeType = feeType?.GetDbValue()?.ToString();
                fee.status = status?.GetDbValue()?.ToString();
                fee.active = active;
                fee.displayOrder = displayOrder;
                fee.description = description;
                fee.comments = comments;
            });
        }

        public static bool DeleteBoardingFee(long id)
        {
            return DeleteBoardingRow<BoardingFee>(id);
        }

        /// <summary>
        /// A fee of a general class with BoardingFee, GeneralClass (and what its ToString reads)
        /// and SchoolYear.
        /// </summary>
        public static BoardingFeeGeneralClass GetBoardingFeeGeneralClass(long id)
        {
            using (var db = new TorsatixContext())
            {
                // The fee and the school year use typed includes, while the general class and what
                // it displays are loaded through IncludeGeneralClassDisplay with the navigation's
                // name.
                return db.Set<BoardingFeeGeneralClass>()
                    .Include(x => x.BoardingFee)
                    .Include(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBoardingFeeGeneralClass(long boardingFeeId, long generalClassId, long schoolYearId, decimal amount, string currency, BoardingFeeGeneralClassStatus? status, bool active, DateTime? startDatePeriod, DateTime? endDatePeriod, DateTime? dueDate, string description)
        {
            // A null id selects the insert path of SaveBoardingFeeGeneralClass.
            return SaveBoardingFeeGeneralClass(null, boardingFeeId, generalClassId, schoolYearId, amount, currency, status, active, startDatePeriod, endDatePeriod, dueDate, description);
        }

        public static bool UpdateBoardingFeeGeneralClass(long id, long boardingFeeId, long generalClassId, long schoolYearId, decimal amount, string currency, BoardingFeeGeneralClassStatus? status, bool active, DateTime? startDatePeriod, DateTime? endDatePeriod, DateTime? dueDate, string description)
        {
            return SaveBoardingFeeGeneralClass(id, boardingFeeId, generalClassId, schoolYearId, amount, currency, status, active, startDatePeriod, endDatePeriod, dueDate, description);
        }

        private static bool SaveBoardingFeeGeneralClass(long? id, long boardingFeeId, long generalClassId, long schoolYearId, decimal amount, string currency, BoardingFeeGeneralClassStatus? status, bool active, DateTime? startDatePeriod, DateTime? endDatePeriod, DateTime? dueDate, string description)
        {
            return Save(db =>
            {
                // The acting user is read through the same context and stored as createdBy on
                // insert or as updatedBy on update.
                long userId = GetDbManagerUserId(db);
                // A new row gets the next code, createdBy and createdAt; an existing row keeps
                // them and is loaded with First.
                var bfgc = id == null ? new BoardingFeeGeneralClass { code = GetNextCode(DbTableName.BoardingFeeGeneralClass), createdBy = userId, createdAt = DateTime.Now } : db.Set<BoardingFeeGeneralClass>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingFeeGeneralClass>().Add(bfgc);
                else
                {
                    bfgc.updatedBy = userId;
                    bfgc.updatedAt = DateTime.Now;
                }
                bfgc.boardingFeeId = boardingFeeId;
                bfgc.generalClassId = generalClassId;
                bfgc.schoolYearId = schoolYearId;
                bfgc.amount = amount;
                bfgc.currency = currency;
                // The status goes through GetDbValue like the other boarding enums, and null stays
                // null.
                bfgc.status = status?.GetDbValue()?.ToString();
                bfgc.active = active;
                bfgc.startDatePeriod = startDatePeriod;
                bfgc.endDatePeriod = endDatePeriod;
                bfgc.dueDate = dueDate;
                bfgc.description = description;
            });
        }

        public static bool DeleteBoardingFeeGeneralClass(long id)
        {
            return DeleteBoardingRow<BoardingFeeGeneralClass>(id);
        }

        /// <summary>
        /// An installment with its fee of a general class (BoardingFee, GeneralClass).
        /// </summary>
        public static BoardingFeeInstallment GetBoardingFeeInstallment(long id)
        {
            using (var db = new TorsatixContext())
            {
                // The fee is reached through the fee of a general class, and the general class is
                // loaded by its two-step path.
                return db.Set<BoardingFeeInstallment>()
                    .Include(x => x.BoardingFeeGeneralClass).ThenInclude(x => x.BoardingFee)
                    .IncludeGeneralClassDisplay("BoardingFeeGeneralClass.GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Inserts (id &lt;= 0) or updates an installment of the fee of a general class bfgcId.
        /// </summary>
        public static bool UpdateBoardingFeeInstallment(long id, long bfgcId, string designation, int installmentNo, decimal amount, DateTime? startDatePeriod, DateTime? endDatePeriod, DateTime? dueDate, string description)
        {
            // Unlike the other savers, insertion is chosen by id <= 0, so callers pass 0 for a new
            // installment.
            return Save(db =>
            {
                long userId = GetDbManagerUserId(db);
                // bfgcId is set only when the installment is created, so on update the installment
                // stays with its original fee of a general class whatever bfgcId is passed.
                var installment = id <= 0 ? new BoardingFeeInstallment { code = GetNextCode(DbTableName.BoardingFeeInstallment), bfgcId = bfgcId, createdBy = userId, createdAt = DateTime.Now } : db.Set<BoardingFeeInstallment>().First(x => x.id == id);
                if (id <= 0)
                    db.Set<BoardingFeeInstallment>().Add(installment);
                else
                {
                    installment.updatedBy = userId;
                    installment.updatedAt = DateTime.Now;
                }
                // The remaining fields are overwritten on both paths, nulls included.
                installment.designation = designation;
                installment.installmentNo = installmentNo;
                installment.amount = amount;
                installment.startDatePeriod = startDatePeriod;
                installment.endDatePeriod = endDatePeriod;
                installment.dueDate = dueDate;
                installment.description = description;
            });
        }

        public static bool DeleteBoardingFeeInstallment(long id)
        {
            return DeleteBoardingRow<BoardingFeeInstallment>(id);
        }

        #endregion

        #region Internat - Souscriptions et affectations

        /// <summary>
        /// Boarding enrollments with what their screens read: Enrollment (Student, SchoolYear,
        /// SchoolClass and its general class), Dormitory, DormitoryRoom and BoardingBed.
        /// </summary>
        private static IQueryable<BoardingEnrollment> BoardingEnrollmentsWithDetails(TorsatixContext db)
        {
            // Returns an unexecuted query tied to the caller's context; callers add their filters
            // and run it before that context is disposed.
            return db.Set<BoardingEnrollment>()
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("Enrollment.SchoolClass.GeneralClass")
                .Include(x => x.Dormitory)
                .Include(x => x.DormitoryRoom)
                .Include(x => x.BoardingBed);
        }

        /// <summary>
        /// The boarding enrollments of a school year (&lt;= 0: all), the latest first; the search
        /// term looks in the code and in the student's registration number and names.
        /// </summary>
        public static List<BoardingEnrollment> GetBoardingEnrollments(long schoolYearId, string searchTerm)
        {
            using (var db = new TorsatixContext())
            {
                var query = BoardingEnrollmentsWithDetails(db);
                // schoolYearId is a plain long here, so 0 or below returns enrollments of every
                // year.
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // The term is trimmed and lower-cased once, and each column is lowered in the
                    // query, so the match ignores case. "  Kab " matches a lastName "KABILA".
                    string term = searchTerm.Trim().ToLower();
                    query = query.Where(x => x.code.ToLower().Contains(term)
                        || x.Enrollment.Student.registrationNumber.ToLower().Contains(term)
                        || x.Enrollment.Student.lastName.ToLower().Contains(term)
                        || x.Enrollment.Student.middleName.ToLower().Contains(term)
                        || x.Enrollment.Student.firstName.ToLower().Contains(term));
                }
                // Newest enrollment date first; enrollments on the same date show the higher id
                // first.
                return query.OrderByDescending(x => x.enrollmentDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static BoardingEnrollment GetBoardingEnrollment(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Reuses the same includes as the list, so a detail screen sees what the grid saw;
                // null when the id is absent.
                return BoardingEnrollmentsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBoardingEnrollment(long enrollmentId, DateTime enrollmentDate, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, BoardingEnrollmentStatus? status, bool active, string comments)
        {
            return SaveBoardingEnrollment(null, enrollmentId, enrollmentDate, dormitoryId, dormitoryRoomId, boardingBedId, status, active, comments);
        }

        public static bool UpdateBoardingEnrollment(long id, long enrollmentId, DateTime enrollmentDate, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, BoardingEnrollmentStatus? status, bool active, string comments)
        {
            return SaveBoardingEnrollment(id, enrollmentId, enrollmentDate, dormitoryId, dormitoryRoomId, boardingBedId, status, active, comments);
        }

        private static bool SaveBoardingEnrollment(long? id, long enrollmentId, DateTime enrollmentDate, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, BoardingEnrollmentStatus? status, bool active, string comments)
        {
            return Save(db =>
            {
                long userId = GetDbManagerUserId(db);
                // A new enrollment gets the next code, createdBy and createdAt; an existing one
                // gets updatedBy and updatedAt.
                var enrollment = id == null ? new BoardingEnrollment { code = GetNextCode(DbTableName.BoardingEnrollment), createdBy = userId, createdAt = DateTime.Now } : db.Set<BoardingEnrollment>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingEnrollment>().Add(enrollment);
                else
                {
                    enrollment.updatedBy = userId;
                    enrollment.updatedAt = DateTime.Now;
                }
                // enrollmentId is stored as given, so it must name an existing enrollment.
                enrollment.enrollmentId = enrollmentId;
                enrollment.enrollmentDate = enrollmentDate;
                // Dormitory, room and bed are optional, and an id of 0 or below clears them to
                // null.
                enrollment.dormitoryId = IdOrNull(dormitoryId);
                enrollment.dormitoryRoomId = IdOrNull(dormitoryRoomId);
                enrollment.boardingBedId = IdOrNull(boardingBedId);
                // The status is stored as its GetDbValue text, or null.
                enrollment.status = status?.GetDbValue()?.ToString();
                enrollment.active = active;
                enrollment.comments = comments;
            });
        }

        public static bool DeleteBoardingEnrollment(long id)
        {
            return DeleteBoardingRow<BoardingEnrollment>(id);
        }

        /// <summary>
        /// An affectation with its boarding enrollment (Enrollment.Student, SchoolClass), type,
        /// dormitory, room and bed.
        /// </summary>
        public static BoardingAffectation GetBoardingAffectation(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Loads the type and the placement, then the enrollment chain down to the student
                // and the class's general class, for the detail screen.
                return db.Set<BoardingAffectation>()
                    .Include(x => x.BoardingAffectationType)
                    .Include(x => x.BoardingBed)
                    .Include(x => x.DormitoryRoom)
                    .Include(x => x.Dormitory)
                    .Include(x => x.BoardingEnrollment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                    .IncludeGeneralClassDisplay("BoardingEnrollment.Enrollment.SchoolClass.GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBoardingAffectation(long boardingEnrollmentId, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, long? typeId, DateTime affectationDate, DateTime? startDate, DateTime? expectedEndDate, DateTime? actualEndDate, BoardingAffectationStatus? status, bool active, string notes)
        {
            return SaveBoardingAffectation(null, boardingEnrollmentId, dormitoryId, dormitoryRoomId, boardingBedId, typeId, affectationDate, startDate, expectedEndDate, actualEndDate, status, active, notes);
        }

        public static bool UpdateBoardingAffectation(long id, long boardingEnrollmentId, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, long? typeId, DateTime affectationDate, DateTime? startDate, DateTime? expectedEndDate, DateTime? actualEndDate, BoardingAffectationStatus? status, bool active, string notes)
        {
            return SaveBoardingAffectation(id, boardingEnrollmentId, dormitoryId, dormitoryRoomId, boardingBedId, typeId, affectationDate, startDate, expectedEndDate, actualEndDate, status, active, notes);
        }

        private static bool SaveBoardingAffectation(long? id, long boardingEnrollmentId, long? dormitoryId, long? dormitoryRoomId, long? boardingBedId, long? typeId, DateTime affectationDate, DateTime? startDate, DateTime? expectedEndDate, DateTime? actualEndDate, BoardingAffectationStatus? status, bool active, string notes)
        {
            return Save(db =>
            {
                long userId = GetDbManagerUserId(db);
                // A new affectation gets the next code, createdBy and createdAt; an existing one
                // is loaded and stamped with updatedBy and updatedAt.
                var affectation = id == null ? new BoardingAffectation { code = GetNextCode(DbTableName.BoardingAffectation), createdBy = userId, createdAt = DateTime.Now } : db.Set<BoardingAffectation>().First(x => x.id == id);
                if (id == null)
                    db.Set<BoardingAffectation>().Add(affectation);
                else
                {
                    affectation.updatedBy = userId;
                    affectation.updatedAt = DateTime.Now;
                }
                // boardingEnrollmentId is stored as given and is not passed through IdOrNull.
                affectation.boardingEnrollmentId = boardingEnrollmentId;
                affectation.dormitoryId = IdOrNull(dormitoryId);
                affectation.dormitoryRoomId = IdOrNull(dormitoryRoomId);
                affectation.boardingBedId = IdOrNull(boardingBedId);
                // The affectation type is optional; an id of 0 or below stores null.
                affectation.typeId = IdOrNull(typeId);
                affectation.affectationDate = affectationDate;
                affectation.startDate = startDate;
                affectation.expectedEndDate = expectedEndDate;
                affectation.actualEndDate = actualEndDate;
                affectation.status = status?.GetDbValue()?.ToString();
                affectation.active = active;
                affectation.notes = notes;
            });
        }

        public static bool DeleteBoardingAffectation(long id)
        {
            return DeleteBoardingRow<BoardingAffectation>(id);
        }

        #endregion

        #region Internat - Paiements des frais

        /// <summary>
        /// Payments with what fBoardingFeePay, the receipt and the detail screens it opens read: the
        /// users, the boarding enrollment (Enrollment.Student, SchoolYear, SchoolClass and its
        /// general class; dormitory, room, bed), the installment (BoardingFeeGeneralClass with
        /// BoardingFee, GeneralClass and SchoolYear) and the lines.
        /// </summary>
        private static IQueryable<BoardingFeePay> BoardingFeePaysWithDetails(TorsatixContext db)
        {
            // Includes both sides of a payment: where the student boards, and which fee, class and
            // year the installment belongs to. The general class is loaded twice by path, once
            // under the enrollment and once under the fee.
            return db.Set<BoardingFeePay>()
                .Include(x => x.UserCreatedBy)
                .Include(x => x.UserUpdatedBy)
                .Include(x => x.BoardingEnrollment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.BoardingEnrollment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("BoardingEnrollment.Enrollment.SchoolClass.GeneralClass")
                .Include(x => x.BoardingEnrollment).ThenInclude(x => x.Dormitory)
                .Include(x => x.BoardingEnrollment).ThenInclude(x => x.DormitoryRoom)
                .Include(x => x.BoardingEnrollment).ThenInclude(x => x.BoardingBed)
                .Include(x => x.BoardingFeeInstallment).ThenInclude(x => x.BoardingFeeGeneralClass).ThenInclude(x => x.BoardingFee)
                .Include(x => x.BoardingFeeInstallment).ThenInclude(x => x.BoardingFeeGeneralClass).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("BoardingFeeInstallment.BoardingFeeGeneralClass.GeneralClass")
                .Include(x => x.BoardingFeePayDetails);
        }

        /// <summary>
        /// Payments, the latest first, filtered by the enrollment's school year and general class,
        /// the fee, the boarding enrollment, the fee of a general class and the installment; the
        /// search terms look in the student's registration number and names.
        /// </summary>
        public static List<BoardingFeePay> GetBoardingFeePays(long? schoolYearId = null, long? classId = null, long? boardingFeeId = null, string searchTerms = null, long? boardingEnrollmentId = null, long? boardingFeeGeneralClassId = null, long? boardingFeeInstallmentId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = BoardingFeePaysWithDetails(db);
                // Each filter is applied only when its id is positive, and the filters combine as
                // AND: schoolYearId 3 with classId 8 keeps payments of that year whose
                // enrollment's class has general class 8.
                if (schoolYearId > 0)
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.schoolYearId == schoolYearId);
                if (classId > 0)
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.SchoolClass.generalClassId == classId);
                if (boardingFeeId > 0)
                    query = query.Where(x => x.BoardingFeeInstallment.BoardingFeeGeneralClass.boardingFeeId == boardingFeeId);
                if (boardingEnrollmentId > 0)
                    query = query.Where(x => x.boardingEnrollmentId == boardingEnrollmentId);
                // The fee of a general class is matched through the installment's bfgcId, since a
                // payment only stores its installment.
                if (boardingFeeGeneralClassId > 0)
                    query = query.Where(x => x.BoardingFeeInstallment.bfgcId == boardingFeeGeneralClassId);
                if (boardingFeeInstallmentId > 0)
                    query = query.Where(x => x.installmentId == boardingFeeInstallmentId);
                if (!string.IsNullOrWhiteSpace(searchTerms))
                {
                    // Same case-insensitive search as the enrollments, on the student's
                    // registration number and names only.
                    string term = searchTerms.Trim().ToLower();
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.Student.registrationNumber.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.lastName.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.middleName.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.firstName.ToLower().Contains(term));
                }
                // Most recently paid first; payments with equal dates show the higher id first.
                return query.OrderByDescending(x => x.lastPayDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static BoardingFeePay GetBoardingFeePay(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns the payment with every include of the list, or null.
                return BoardingFeePaysWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        public static List<BoardingFeePayDetail> GetBoardingFeePayDetails(long boardingFeePayId)
        {
            using (var db = new TorsatixContext())
            {
                // The lines of one payment, newest pay date first, with no navigation loaded.
                return db.Set<BoardingFeePayDetail>().Where(x => x.bfpId == boardingFeePayId).OrderByDescending(x => x.payDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// A payment line with its payment (whose currency the line is in).
        /// </summary>
        public static BoardingFeePayDetail GetBoardingFeePayDetail(long id)
        {
            using (var db = new TorsatixContext())
            {
                // The payment is loaded so the line's amount can be shown with the payment's
                // currency.
                return db.Set<BoardingFeePayDetail>().Include(x => x.BoardingFeePay).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Records the payment of an installment by a boarding enrollment: creates it the first
        /// time (amount due = the installment's amount, in the fee's currency), adds the new lines
        /// (Id &lt;= 0) and updates the others, then sets the amount paid, the first and last pay
        /// dates and the status from the lines. Returns the payment, or null after an error.
        /// </summary>
        public static BoardingFeePay UpdateBoardingFeePay(long boardingEnrollmentId, long installmentId, string comments, List<BoardingFeePayDetailDTO> details)
        {
            // Any exception is logged and shown through ExceptionLogger.Log, and null is returned.
            // Changes already written by earlier SaveChanges calls are not undone.
            try
            {
                using (var db = new TorsatixContext())
                {
                    long userId = GetDbManagerUserId(db);
                    // A payment is identified by the pair of boarding enrollment and installment,
                    // so each pair has at most one payment to which lines are added.
                    var pay = db.Set<BoardingFeePay>().FirstOrDefault(x => x.boardingEnrollmentId == boardingEnrollmentId && x.installmentId == installmentId);
                    if (pay == null)
                    {
                        // The installment is loaded with its fee of a general class to take the
                        // amount due and the currency. A missing installment makes First throw, so
                        // the method returns null.
                        var installment = db.Set<BoardingFeeInstallment>().Include(x => x.BoardingFeeGeneralClass).First(x => x.id == installmentId);
                        // A new payment starts as Pending with both pay dates set to now; they are
                        // replaced below once lines exist.
                        pay = new BoardingFeePay
                        {
                            code = GetNextCode(DbTableName.BoardingFeePay),
                            boardingEnrollmentId = boardingEnrollmentId,
                            installmentId = installmentId,
                            amountDue = installment.amount,
                            currency = installment.BoardingFeeGeneralClass.currency,
                            firstPayDate = DateTime.Now,
                            lastPayDate = DateTime.Now,
                            Status = BoardingFeePayStatus.Pending,
                            createdBy = userId,
                            createdAt = DateTime.Now
                        };
                        db.Set<BoardingFeePay>().Add(pay);
                    }
                    else
                    {
                        pay.updatedBy = userId;
                        pay.updatedAt = DateTime.Now;
                    }
                    pay.comments = comments;
                    // Saving here gives a new payment its database id, which every line needs as
                    // bfpId.
                    db.SaveChanges();

                    // Lines already stored are loaded to be matched with the DTOs. Stored lines
                    // that are absent from details are kept and still count in the totals.
                    var lines = db.Set<BoardingFeePayDetail>().Where(x => x.bfpId == pay.id).ToList();
                    // A line holds its amount in the payment's currency, with the dollar rate of the day.
                    decimal exchangeRate = GetCurrentExchangeRateUSD() ?? 0;
                    // When no current dollar rate exists, new lines get an exchange rate of 0;
                    // existing lines keep the rate they were created with.
                    foreach (var dto in details)
                    {
                        // A DTO with Id 0 or below never matches, and neither does an Id that
                        // belongs to no line of this payment, so both become new lines.
                        var line = lines.FirstOrDefault(x => dto.Id > 0 && x.id == dto.Id);
                        if (line == null)
                        {
                            // Saved one by one: GetNextCode counts the codes already stored.
                            line = new BoardingFeePayDetail { code = GetNextCode(DbTableName.BoardingFeePayDetail), bfpId = pay.id, exchangeRate = exchangeRate, createdBy = userId, createdAt = DateTime.Now };
                            db.Set<BoardingFeePayDetail>().Add(line);
                            lines.Add(line);
                        }
                        else if (line.amountPaid != dto.AmountPaid || line.payDate != dto.PayDate || line.comments != dto.Comments)
                        {
                            line.updatedBy = userId;
                            line.updatedAt = DateTime.Now;
                        }
                        line.amountPaid = dto.AmountPaid;
                        // Only the column matching the payment's currency is filled. For a USD
                        // payment, 50 gives amountPaidUSD 50 and amountPaidCDF null; any other
                        // currency leaves both null.
                        line.amountPaidUSD = pay.currency == "USD" ? dto.AmountPaid : (decimal?)null;
                        line.amountPaidCDF = pay.currency == "CDF" ? dto.AmountPaid : (decimal?)null;
                        line.payDate = dto.PayDate;
                        line.comments = dto.Comments;
                        db.SaveChanges();
                    }

                    // With no lines, the amount paid keeps its previous value and the pay dates
                    // stay at creation time.
                    if (lines.Count > 0)
                    {
                        // The totals come from all of the payment's lines, old and new. Lines of
                        // 30 on the 2nd and 20 on the 9th give amountPaid 50, firstPayDate the 2nd
                        // and lastPayDate the 9th.
                        pay.amountPaid = lines.Sum(x => x.amountPaid);
                        pay.firstPayDate = lines.Min(x => x.payDate);
                        pay.lastPayDate = lines.Max(x => x.payDate);
                    }
                    // With amountDue 100, a payment of 100 or 120 is Completed, 40 is
                    // PartiallyPaid and 0 is Pending.
                    pay.Status = pay.amountPaid >= pay.amountDue ? BoardingFeePayStatus.Completed : pay.amountPaid > 0 ? BoardingFeePayStatus.PartiallyPaid : BoardingFeePayStatus.Pending;
                    db.SaveChanges();
                    // The returned entity outlives its context, so its navigations are not loaded
                    // for the caller.
                    return pay;
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                return null;
            }
        }

        #endregion
    }
}
