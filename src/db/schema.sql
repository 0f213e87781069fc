-- Tables of calsalary; DbUtil runs this file when the database file is new.
create table employee (
    EmployeeId integer primary key,
    EmployeeName text,
    Phone text,
    CardId text,
    Salary double,
    JoinDate text,
    Title text,
    IsFormat integer,
    BaseProvidentFund double,
    BaseSocialSecurity double,
    SpecialDiscount double,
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
    PersonLeave double,
    PersonLeaveDiscount double,
    AnnualLeave double,
    AdjustLeave double,
    WeddingLeave double,
    LaterAccount double,
    LaterDsicount double,
    OtherDiscount double,
    SickLeave double,
    SickLeaveDiscount double,
    Bonus double,
    MealAlloance double,
    TrafficAlloance double,
    OtherAlloance double,
    AttendanceStatus integer
);
create table salary (
    SalaryId integer primary key,
    AttendanceId integer,
    Salary double,
    TaxSalay double,
    Tax double,
    FinalSalary double,
    BaseProvince double,
    BaseSocialSecruity double
);
create table config (
    Key text primary key,
    Content text
);
