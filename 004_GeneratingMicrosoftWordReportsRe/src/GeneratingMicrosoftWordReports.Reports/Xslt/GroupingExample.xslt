<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml">
  <xsl:key name="byDepartment" match="Employee" use="Department"/>
  <xsl:template match="/Employees">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:body>
        <xsl:for-each select="Employee[generate-id() = generate-id(key('byDepartment', Department)[1])]">
          <w:p><w:r><w:rPr><w:b/></w:rPr><w:t><xsl:value-of select="Department"/></w:t></w:r></w:p>
          <xsl:for-each select="key('byDepartment', Department)">
            <w:p><w:r><w:t><xsl:value-of select="Name"/></w:t></w:r></w:p>
          </xsl:for-each>
        </xsl:for-each>
      </w:body>
    </w:wordDocument>
  </xsl:template>
</xsl:stylesheet>
