-- Tables of calsalary; DbUtil runs this file when the database file is new.
create table employee (
    EmployeeId integer primary key,
    EmployeeName text,
    Phone text,
    CardId text,
    Salary real,
    JoinDate text,
    Title text,
    IsFormat integer,
    BaseProvidentFund real,
    BaseSocialSecurity real,
    SpecialDiscount real,
    EmployeeStatus integer,
    DepartmentId integer
);
create table department (
    DepartmentId integer primary key,
    DepartmentName text,
    DepartmentDesc text,
    DepartmentStatus integer,
    CreateTime text,
    UpdateTime text,
    ParentId integer
);
create table attendance (
    AttendanceId integer primary key,
    EmployeeId integer,
    AttendanceDate text,
    AttendanceYear text,
    AttendanceMonth text,
    PersonLeave real,
    PersonLeaveDiscount real,
    AnnualLeave real,
    AdjustLeave real,
    WeddingLeave real,
    LaterAccount real,
    LaterDsicount real,
    OtherDiscount real,
    SickLeave real,
    SickLeaveDiscount real,
    Bonus real,
    MealAlloance real,
    TrafficAlloance real,
    OtherAlloance real,
    AttendanceStatus integer
);
create table salary (
    SalaryId integer primary key,
    AttendanceId integer,
    Salary real,
    TaxSalay real,
    Tax real,
    FinalSalary real,
    BaseProvince real,
    BaseSocialSecruity real
);
create table config (
    Key text primary key,
    Content text
);
