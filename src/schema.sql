-- Tables of the Solid Waste components: one a class, named after it, a column a property.
create table if not exists wastecontainer (
    assetkey serial primary key, id varchar(50), description varchar(255), equiptype varchar(50), status varchar(20),
    area varchar(50), subarea varchar(50), district varchar(50), location varchar(255), mapnumber varchar(50),
    parcel varchar(50), xcoordinate numeric, ycoordinate numeric, zcoordinate numeric, address integer,
    unittype varchar(50), color varchar(50), material varchar(50), modelnumber varchar(50), serialnumber varchar(50),
    appurtenancecount integer, manufacturer varchar(100),
    length numeric, lengthuom varchar(10), width numeric, widthuom varchar(10), height numeric, heightuom varchar(10),
    diameter numeric, diameteruom varchar(10), depth numeric, depthuom varchar(10), weight numeric, weightuom varchar(10),
    capacity numeric, capacityuom varchar(10), expectedlife numeric, expectedlifeuom varchar(10),
    contents varchar(100), condition varchar(50), installeddate timestamp, servicestatus varchar(50),
    ownership varchar(50), purchasecost numeric, purchasedate timestamp, site integer, complex integer,
    usagearea integer, intersection integer, attachments text, comments text);

create table if not exists wcserviceinspection (
    inspectionnumber serial primary key, assetkey integer, assettype integer, inspectiontype integer,
    description varchar(255), assetlength numeric, lengthuom varchar(10), assetwidth numeric, widthuom varchar(10),
    scheduleddate timestamp, startdate timestamp, completeddate timestamp, expiredate timestamp,
    crew varchar(50), crewleader varchar(50), completedby varchar(50), servicerequest varchar(50),
    comments text, attachments text, safetymessages text);

create table if not exists wcserviceinspectiontype (
    inspectiontype serial primary key, code varchar(20), description varchar(255), instructions text, assettype integer);

create table if not exists wcserviceinspectiontypedetail (
    typedetailkey serial primary key, inspectiontype integer, detailkey integer, description varchar(255));

create table if not exists wcserviceinspectiondetail (
    detailkey serial primary key, code varchar(20), description varchar(255), pagename varchar(255));

create table if not exists wcserviceinspectiontypeindex (
    indexkey serial primary key, inspectiontype integer, indexcode varchar(20), description varchar(255));

create table if not exists wcserviceinspectiontypeobservation (
    observationkey serial primary key, inspectiontype integer, observationcode varchar(20), description varchar(255));

create table if not exists wcserviceinspectiontypeobseverity (
    severitykey serial primary key, observationdefinitionkey integer, severitycode varchar(20), description varchar(255));

create table if not exists wcserviceinspectionobservation (
    observationkey serial primary key, inspectionnumber integer, observationcode varchar(20), severitycode varchar(20),
    componenttype varchar(20), comments text);

create table if not exists wcserviceinspectiontypecomp (
    insptypecompkey serial primary key, inspectiontype integer, componenttype integer);

create table if not exists wcindexhistory (
    historykey serial primary key, inspectionnumber integer, indexcode varchar(20), reading numeric, readdate timestamp);

create table if not exists wcinspectionsampleunit (
    samplekey serial primary key, inspectionnumber integer, unitnumber varchar(20), description varchar(255),
    length numeric, width numeric, area numeric);

create table if not exists wccomponenttype (
    componenttypekey serial primary key, code varchar(20), description varchar(255));

create table if not exists wclinkcomponent (
    linkkey serial primary key, assetkey integer, componenttypekey integer, description varchar(255));
