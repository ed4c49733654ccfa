<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml">
  <xsl:template match="/Areas">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:body>
        <xsl:for-each select="Area">
          <w:p><w:r><w:rPr><w:b/><w:sz w:val="32"/></w:rPr><w:t><xsl:value-of select="@Name"/></w:t></w:r></w:p>
          <xsl:for-each select="Category">
            <w:p><w:r><w:rPr><w:b/></w:rPr><w:t><xsl:value-of select="@Name"/></w:t></w:r></w:p>
            <xsl:for-each select="Question">
              <w:p><w:r><w:t><xsl:value-of select="position()"/>. <xsl:value-of select="."/></w:t></w:r></w:p>
            </xsl:for-each>
          </xsl:for-each>
        </xsl:for-each>
      </w:body>
    </w:wordDocument>
  </xsl:template>
</xsl:stylesheet>
