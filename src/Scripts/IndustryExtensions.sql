SELECT xmlelement(name "IExData", xmlagg(xmlelement(name "iexDataRow", xmlforest("Name", "Description"))))
FROM "IndustryExtension";
